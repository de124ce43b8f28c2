/*
 * Builds client-side proxies for two remote services and hands them back as the ISchedule and
 * IPractice interfaces, so callers depend only on the interface. Each factory class offers four
 * overloads that differ only in how the endpoint is given: a message and client channel pair, an
 * IRemoteService, a Uri, or a URL string. Each overload passes its argument straight to the
 * matching proxy constructor. The factory classes hold no state of their own.
 */
namespace Dalledex.Api {
  #region CoSchedule

  public class CoSchedule  {

    /// <summary>
    /// The NoInlining option keeps the JIT from inlining this method into its callers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static ISchedule Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      // A new proxy is built on every call and nothing is cached, so callers who want one
      // connection must keep the returned instance.
      return new Dalledex.Api.Schedule_Proxy(aMessage, aClientChannel);
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static ISchedule Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new Dalledex.Api.Schedule_Proxy(aRemoteService);
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static ISchedule Create(System.Uri aUri) {
      return new Dalledex.Api.Schedule_Proxy(aUri);
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static ISchedule Create(string aUrl) {
      return new Dalledex.Api.Schedule_Proxy(aUrl);
    }

    #region

    /// <summary>
    /// This constructor does nothing, and every Create is static, so no instance is needed to get a
    /// proxy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public CoSchedule() { }
    #endregion
  }

  #endregion
}
namespace Dalledex.Api {
  #region CoPractice

  /// <summary>
  /// Mirrors CoSchedule overload for overload, but builds Practice_Proxy instances.
  /// </summary>
  public class CoPractice  {

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IPractice Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      return new Dalledex.Api.Practice_Proxy(aMessage, aClientChannel);
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IPractice Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new Dalledex.Api.Practice_Proxy(aRemoteService);
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IPractice Create(System.Uri aUri) {
      return new Dalledex.Api.Practice_Proxy(aUri);
    }

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IPractice Create(string aUrl) {
      return new Dalledex.Api.Practice_Proxy(aUrl);
    }

    #region

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public CoPractice() { }
    #endregion
  }

  #endregion
}
