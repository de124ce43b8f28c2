namespace RegistrationAPI
{
  using System;
  using RemObjects.SDK;
  using Dalledex.Registration;

  /// <summary>
  /// Client of the registration gateway: every call goes to the host and port last given to
  /// SetNetworkSettings, on the gateway's "/bin" dispatcher inside its AES envelope (the marker and
  /// password that RegistrationServer.RegistrationService sets).
  /// </summary>
  public static class API
  {
    private static string _Host;
    private static uint _Port;

    public static void SetNetworkSettings(string host, uint port)
    {
      _Host = host;
      _Port = port;
    }

    private static IRegistration Service
    {
      get
      {
        BinMessage message = new BinMessage();
        message.Envelopes.Add(new MessageEnvelopeItem(new AesEncryptionEnvelope { EnvelopeMarker = "#nevencrypt", Password = "5F875B40-8633-42BE-BCBF-6BBF3E25D057" }));
        return CoRegistration.Create(message, new IpTcpClientChannel(_Host, (int)_Port, "/bin"));
      }
    }

    public static bool DoesServerHostGUIDExist(Guid hostGuid) { return Service.DoesServerHostGUIDExist(hostGuid.ToString()); }

    public static bool UpdateServer(Guid hostGuid, string internalIP, string externalIP, uint port)
    {
      return Service.UpdateServer(new Server { HostGUID = hostGuid.ToString(), InternalIP = internalIP, ExternalIP = externalIP, Port = (int)port });
    }

    public static bool IsServerReachable(string externalIP, uint port)
    {
      return Service.IsServerReachable(new Server { ExternalIP = externalIP, Port = (int)port });
    }
  }
}
