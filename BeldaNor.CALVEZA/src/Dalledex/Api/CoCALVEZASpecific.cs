namespace Dalledex.Api {
  using System;
  using System.Runtime.CompilerServices;
  
  
  /// <summary>
  /// Factory whose Create overloads each build a new CALVEZASpecific_Proxy and return it as
  /// IMSLSpecific, so callers hold only the interface type.
  /// </summary>
  public class CoCALVEZASpecific {
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static IMSLSpecific Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      // The proxy is built from the message and client channel that the caller supplies.
      return new CALVEZASpecific_Proxy(aMessage, aClientChannel);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static IMSLSpecific Create(RemObjects.SDK.IRemoteService aRemoteService) {
      // Wraps an existing remote service object instead of a separate message and channel.
      return new CALVEZASpecific_Proxy(aRemoteService);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static IMSLSpecific Create(System.Uri aUri) {
      return new CALVEZASpecific_Proxy(aUri);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static IMSLSpecific Create(string aUrl) {
      return new CALVEZASpecific_Proxy(aUrl);
    }
    
    /// <summary>
    /// Instances hold no state, because every Create method is static.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CoCALVEZASpecific() {
    }
  }
}
