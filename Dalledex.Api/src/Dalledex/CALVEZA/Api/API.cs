namespace Dalledex.CALVEZA.Api
{
  using Dalledex.Api;

  /// <summary>
  /// Client of the mobile API server's CALVEZASpecific service: every call goes to the host and
  /// port last given to SetNetworkSettings, over the binary channel (tcp://host:port/bin).
  /// </summary>
  public static class API
  {
    private static string _Url;

    public static void SetNetworkSettings(string host, uint port)
    {
      _Url = System.String.Format("tcp://{0}:{1}/bin", host, port);
    }

    private static IMSLSpecific Service { get { return new CALVEZASpecific_Proxy(_Url); } }

    public static string GetHostGUID() { return Service.GetHostGUID(); }
    public static string GetLocalIP() { return Service.GetLocalIP(); }
    public static string GetExternalIP() { return Service.GetExternalIP(); }
    public static int GetExternalPort() { return Service.GetExternalPort(); }
    public static string GetAPIVersion() { return Service.GetAPIVersion(); }
    public static int GetNumberOfPracticesLoaded() { return Service.GetNumberOfPracticesLoaded(); }
    public static bool ClearAndDeleteAllPracticeKeys() { return Service.ClearAndDeleteAllPracticeKeys(); }
  }
}
