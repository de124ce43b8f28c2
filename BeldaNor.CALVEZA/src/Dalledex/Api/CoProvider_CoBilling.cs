/*
 * Static factories give callers a remote-service client typed only as IProvider or IBilling. Each
 * call builds a new Provider_Proxy or Billing_Proxy from whatever connection input the caller
 * holds: a message with a client channel, an existing remote service, a Uri, or a URL string.
 */
using System;
using System.Runtime.CompilerServices;
namespace Dalledex.Api {
    
    #region Service Interface(s)
    #endregion
    
    #region Request/Response Wrappers
    #endregion

    #region Default Values
    namespace DefaultValues {
        
        #region Service Interface(s)
        #endregion

        #region Struct(s)
        #endregion

        #region Record(s)
        #endregion

        #region Array(s)
        #endregion
    }
    #endregion
    
    #region Record(s)
    #endregion
    
    #region Array(s)
    #endregion

    #region Service(s)
    #endregion

    #region Client Proxy(s)
    /// <summary>
    /// Every overload passes its arguments unchanged to the matching Provider_Proxy constructor, so
    /// no instance is cached or shared between calls.
    /// </summary>
    public class CoProvider {
        
        /// <summary>
        /// NoInlining makes the JIT keep each Create as its own call frame instead of folding it
        /// into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IProvider Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
            return new Provider_Proxy(aMessage, aClientChannel);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IProvider Create(RemObjects.SDK.IRemoteService aRemoteService) {
            return new Provider_Proxy(aRemoteService);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IProvider Create(System.Uri aUri) {
            return new Provider_Proxy(aUri);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IProvider Create(string aUrl) {
            // The URL string is handed over as is; nothing here parses or checks it.
            return new Provider_Proxy(aUrl);
        }
    }
    /// <summary>
    /// Has the same four overloads as CoProvider, but builds Billing_Proxy and returns IBilling.
    /// </summary>
    public class CoBilling {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBilling Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
            return new Billing_Proxy(aMessage, aClientChannel);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBilling Create(RemObjects.SDK.IRemoteService aRemoteService) {
            return new Billing_Proxy(aRemoteService);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBilling Create(System.Uri aUri) {
            return new Billing_Proxy(aUri);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBilling Create(string aUrl) {
            // As with the Uri overload, any checking of the address happens only inside
            // Billing_Proxy.
            return new Billing_Proxy(aUrl);
        }
    }
    #endregion
}
