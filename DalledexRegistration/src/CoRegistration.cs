/*
 * Creates client proxies for the IRegistration service and returns them through the interface, so
 * callers never depend on Registration_Proxy.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Registration
{
	public class CoRegistration
	{
		
		public static IRegistration Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel)
		{
			return new Registration_Proxy(aMessage, aClientChannel);
		}
		
		public static IRegistration Create(RemObjects.SDK.IRemoteService aRemoteService)
		{
			return new Registration_Proxy(aRemoteService);
		}
		
		public static IRegistration Create(System.Uri aUri)
		{
			return new Registration_Proxy(aUri);
		}
		
		/// <summary>
		/// Takes the endpoint as a plain string; the Uri overload above takes the parsed form, and
		/// both go to the proxy unchanged.
		/// </summary>
		public static IRegistration Create(string aUrl)
		{
			return new Registration_Proxy(aUrl);
		}
	}
}
