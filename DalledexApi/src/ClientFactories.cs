/*
 * Builds client proxies for three remote service interfaces and returns each one typed as its
 * interface, so callers depend only on that contract. Every factory class offers four static
 * Create overloads, one per way of reaching the service: a message with a client channel, an
 * existing remote service, a Uri, or a URL string. Each overload passes its arguments unchanged to
 * the matching proxy constructor and keeps no state, so the classes can be used in any order.
 */
using System;
using System.Linq;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;

namespace Dalledex.Api {
  #region Client Factories
  /// <summary>
  /// Each Create call builds a new Provider_Proxy, so two calls never return the same instance.
  /// </summary>
  public class CoProvider {

    /// <summary>
    /// NoInlining stops the JIT from folding this method into its callers, so it stays a distinct
    /// method at runtime; the same attribute is on every member here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public CoProvider() {
      // this empty constructor is necessary to allow instantiating this service from JavaScript
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IProvider Create(IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      // No argument is checked here, so null values reach the proxy constructor as they are.
      return new Provider_Proxy(aMessage, aClientChannel);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IProvider Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new Provider_Proxy(aRemoteService);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IProvider Create(Uri aUri) {
      // The Uri and string overloads differ only in the argument type they forward.
      return new Provider_Proxy(aUri);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IProvider Create(String aUrl) {
      return new Provider_Proxy(aUrl);
    }

  }

  /// <summary>
  /// Uses the same four overloads as CoProvider, but each one wraps a new Billing_Proxy.
  /// </summary>
  public class CoBilling {

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public CoBilling() {
      // this empty constructor is necessary to allow instantiating this service from JavaScript
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IBilling Create(IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      return new Billing_Proxy(aMessage, aClientChannel);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IBilling Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new Billing_Proxy(aRemoteService);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IBilling Create(Uri aUri) {
      return new Billing_Proxy(aUri);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IBilling Create(String aUrl) {
      return new Billing_Proxy(aUrl);
    }

  }

  /// <summary>
  /// Same pattern again. A CALVEZASpecific_Proxy is returned as IMSLSpecific, so callers see only
  /// that interface.
  /// </summary>
  public class CoCALVEZASpecific {

    /// <summary>
    /// Instances carry no state, since every other member of this class is static.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public CoCALVEZASpecific() {
      // this empty constructor is necessary to allow instantiating this service from JavaScript
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IMSLSpecific Create(IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      // Changing the concrete proxy type here changes what every IMSLSpecific caller of this
      // overload receives.
      return new CALVEZASpecific_Proxy(aMessage, aClientChannel);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IMSLSpecific Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new CALVEZASpecific_Proxy(aRemoteService);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IMSLSpecific Create(Uri aUri) {
      return new CALVEZASpecific_Proxy(aUri);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static IMSLSpecific Create(String aUrl) {
      // As in the other factories, the URL string is forwarded without parsing or validation.
      return new CALVEZASpecific_Proxy(aUrl);
    }

  }
  #endregion
}
