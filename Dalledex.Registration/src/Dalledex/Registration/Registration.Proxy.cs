/*
 * Client-side implementation of IRegistration that turns each call into a request on a RemObjects
 * message and reads the reply from that same message. Every method follows one fixed order: get
 * the message, initialize the request with the service name, active interface name and method
 * name, write the arguments by name, finalize, dispatch over the client channel, read the results,
 * then clear the message. Values are looked up by name, so each argument and result name here must
 * match the name Registration_Invoker reads or writes for the same method.
 */
using System;
using RemObjects.SDK;

#pragma warning disable

namespace Dalledex.Registration
{
	/// <summary>
	/// Use of this class is internal and should be ignored.
	/// </summary>
	public class Registration_Proxy : RemObjects.SDK.Proxy, Dalledex.Registration.IRegistration
	{
		/// <summary>
		/// Creates a new instance of Registration_Proxy
		/// </summary>
		public Registration_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel)
			 : base(aMessage, aClientChannel)
		{
		}
		
		
		/// <summary>
		/// Creates a new instance of Registration_Proxy
		/// </summary>
		public Registration_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName)
			 : base(aMessage, aClientChannel, aOverrideInterfaceName)
		{
		}
		
		/// <summary>
		/// Creates a new instance of Registration_Proxy
		/// </summary>
		public Registration_Proxy(RemObjects.SDK.IRemoteService aRemoteService)
			 : base(aRemoteService)
		{
		}
		
		/// <summary>
		/// Creates a new instance of Registration_Proxy
		/// </summary>
		public Registration_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName)
			 : base(aRemoteService, aOverrideInterfaceName)
		{
		}
		
		/// <summary>
		/// Creates a new instance of Registration_Proxy
		/// </summary>
		public Registration_Proxy(System.Uri aUri)
			 : base(aUri)
		{
		}
		
		/// <summary>
		/// Creates a new instance of Registration_Proxy
		/// </summary>
		public Registration_Proxy(string aUrl)
			 : base(aUrl)
		{
		}
		
		/// <summary>
		/// returns the interface name of the service this proxy connects to
		/// </summary>
		protected override string __GetInterfaceName()
		{
			// The same service name appears as the first argument of every
			// InitializeRequestMessage call below and in every response the invoker initializes.
			return "Registration";
		}
		
		/// <summary>
		/// Calls the remote method.
		/// </summary>
		public virtual Dalledex.Registration.Host GetApiHostMobile(String SystemApiKey)
		{
			// Each call takes its message from the base proxy rather than creating one, and clears
			// it before returning.
			global::RemObjects.SDK.IMessage Message = __GetMessage();
			// The method name given here pairs with Registration_Invoker.Invoke_GetApiHostMobile
			// on the server side.
			Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "GetApiHostMobile");
			Message.WriteAnsiString("SystemApiKey", SystemApiKey);
			// Finalizing closes the request; every argument has to be written before this point.
			Message.FinalizeMessage();
			// Dispatch sends the request and leaves the server's reply in the same message, so the
			// reads after it see response values.
			__ClientChannel.Dispatch(Message);
			// Read under "Host" with a capital H, the name Invoke_GetApiHostMobile writes.
			Dalledex.Registration.Host Result = (Dalledex.Registration.Host)Message.Read("Host", typeof(Dalledex.Registration.Host), StreamingFormat.Default);
			// Clearing after the read keeps this call's data out of the next request built on this
			// message.
			Message.Clear();
			return Result;
		}
		
		/// <summary>
		/// Calls the remote method.
		/// </summary>
		public virtual Dalledex.Registration.Host GetApiHostWifi(String SystemApiKey)
		{
			global::RemObjects.SDK.IMessage Message = __GetMessage();
			Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "GetApiHostWifi");
			Message.WriteAnsiString("SystemApiKey", SystemApiKey);
			Message.FinalizeMessage();
			__ClientChannel.Dispatch(Message);
			// Unlike the other two Host-returning calls, this result is named "host" in lower
			// case, matching Invoke_GetApiHostWifi; renaming it on only one side makes the lookup
			// fail.
			Dalledex.Registration.Host Result = (Dalledex.Registration.Host)Message.Read("host", typeof(Dalledex.Registration.Host), StreamingFormat.Default);
			Message.Clear();
			return Result;
		}
		
		/// <summary>
		/// Calls the remote method.
		/// </summary>
		public virtual Dalledex.Registration.Host GetRegistrationServer(String SystemApiKey)
		{
			global::RemObjects.SDK.IMessage Message = __GetMessage();
			Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "GetRegistrationServer");
			Message.WriteAnsiString("SystemApiKey", SystemApiKey);
			Message.FinalizeMessage();
			__ClientChannel.Dispatch(Message);
			// Takes the same SystemApiKey input and returns the same Host type as the GetApiHost
			// calls, under the name "Host".
			Dalledex.Registration.Host Result = (Dalledex.Registration.Host)Message.Read("Host", typeof(Dalledex.Registration.Host), StreamingFormat.Default);
			Message.Clear();
			return Result;
		}
		
		/// <summary>
		/// Calls the remote method.
		/// </summary>
		public virtual Boolean RegisterNewServerPractice(String PracticeName, Dalledex.Registration.Server server, String serverType, out String UserApiKey, out String UserApiPin)
		{
			global::RemObjects.SDK.IMessage Message = __GetMessage();
			Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "RegisterNewServerPractice");
			Message.WriteAnsiString("PracticeName", PracticeName);
			// The Server argument goes out as a complex value, so Server.WriteComplex decides
			// which of its fields are written and in what order.
			Message.Write("server", server, typeof(Dalledex.Registration.Server), StreamingFormat.Default);
			Message.WriteAnsiString("serverType", serverType);
			Message.FinalizeMessage();
			__ClientChannel.Dispatch(Message);
			// Result, UserApiKey and UserApiPin all arrive in one reply, read in the order
			// Invoke_RegisterNewServerPractice writes them.
			Boolean Result = Message.ReadBoolean("Result");
			UserApiKey = Message.ReadAnsiString("UserApiKey");
			UserApiPin = Message.ReadAnsiString("UserApiPin");
			Message.Clear();
			return Result;
		}
		
		/// <summary>
		/// Calls the remote method.
		/// </summary>
		public virtual String RegisterNewClient(String UserApiKey, String UserApiPin)
		{
			global::RemObjects.SDK.IMessage Message = __GetMessage();
			Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "RegisterNewClient");
			Message.WriteAnsiString("UserApiKey", UserApiKey);
			Message.WriteAnsiString("UserApiPin", UserApiPin);
			Message.FinalizeMessage();
			__ClientChannel.Dispatch(Message);
			// The string comes back under the name SystemApiKey, the same name the GetApiHost and
			// GetRegistrationServer calls use for their input.
			String Result = Message.ReadAnsiString("SystemApiKey");
			Message.Clear();
			return Result;
		}
		
		/// <summary>
		/// Calls the remote method.
		/// </summary>
		public virtual String RetrieveNewClientPin(String UserApiKey)
		{
			global::RemObjects.SDK.IMessage Message = __GetMessage();
			Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "RetrieveNewClientPin");
			Message.WriteAnsiString("UserApiKey", UserApiKey);
			Message.FinalizeMessage();
			__ClientChannel.Dispatch(Message);
			// The reply field is named "pin", matching Invoke_RetrieveNewClientPin.
			String Result = Message.ReadAnsiString("pin");
			Message.Clear();
			return Result;
		}
		
		/// <summary>
		/// Calls the remote method.
		/// </summary>
		public virtual Boolean UpdateServer(Dalledex.Registration.Server server)
		{
			global::RemObjects.SDK.IMessage Message = __GetMessage();
			Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "UpdateServer");
			// Only the Server value is sent; the boolean reply is read under "Result".
			Message.Write("server", server, typeof(Dalledex.Registration.Server), StreamingFormat.Default);
			Message.FinalizeMessage();
			__ClientChannel.Dispatch(Message);
			Boolean Result = Message.ReadBoolean("Result");
			Message.Clear();
			return Result;
		}
		
		/// <summary>
		/// Calls the remote method.
		/// </summary>
		public virtual Boolean UpdatePracticeName(String UserApiKey, String UserApiPin, String PracticeName)
		{
			global::RemObjects.SDK.IMessage Message = __GetMessage();
			Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "UpdatePracticeName");
			Message.WriteAnsiString("UserApiKey", UserApiKey);
			Message.WriteAnsiString("UserApiPin", UserApiPin);
			// Arguments are written in the same order Invoke_UpdatePracticeName reads them: key,
			// pin, then name.
			Message.WriteAnsiString("PracticeName", PracticeName);
			Message.FinalizeMessage();
			__ClientChannel.Dispatch(Message);
			Boolean Result = Message.ReadBoolean("Result");
			Message.Clear();
			return Result;
		}
		
		/// <summary>
		/// Calls the remote method.
		/// </summary>
		public virtual Boolean IsServerReachable(Dalledex.Registration.Server server)
		{
			global::RemObjects.SDK.IMessage Message = __GetMessage();
			Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "IsServerReachable");
			// Sends the same Server complex value as UpdateServer and reads back only a boolean.
			Message.Write("server", server, typeof(Dalledex.Registration.Server), StreamingFormat.Default);
			Message.FinalizeMessage();
			__ClientChannel.Dispatch(Message);
			Boolean Result = Message.ReadBoolean("Result");
			Message.Clear();
			return Result;
		}
	}
}
