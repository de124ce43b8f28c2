/*
 * Server-side dispatch for the Registration service. Each static Invoke_ method reads the
 * arguments from the incoming message by name, calls the matching IRegistration method on the
 * service instance, then rewrites the same message as a response named after the method plus
 * "Response" and sets the default response options. The methods that handle a Host or Server
 * object register it with an ObjectDisposer inside try/finally, so the object is disposed whether
 * the call succeeds or throws. Methods that take and return only strings and booleans have no
 * disposer. Registration_Activator creates the Registration object that serves as the instance
 * these methods call.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Server;

#pragma warning disable

namespace Dalledex.Registration
{
	/// <summary>
	/// Use of this class is internal and should be ignored.
	/// </summary>
	[global::RemObjects.SDK.Server.InvokerAttribute()]
	[global::System.Reflection.ObfuscationAttribute(Exclude=true)]
	public class Registration_Invoker : Invoker
	{
		/// <summary>
		/// Use of this method is internal and should be ignored.
		/// </summary>
		public static void Invoke_GetApiHostMobile(global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
		{
			// Holds the Host result so it is disposed after the response has been written.
			ObjectDisposer __disposer = new ObjectDisposer(1);
			try {
				String aSystemApiKey = __Message.ReadAnsiString("SystemApiKey");
				// If the instance does not implement IRegistration, the as-cast yields null and
				// this call throws NullReferenceException before any response is built.
				Host __Result = (__Instance as IRegistration).GetApiHostMobile(aSystemApiKey);
				// The result is added right after the call, so an exception while the response is
				// being written still disposes it in the finally block.
				__disposer.Add(__Result);
				// The incoming message is reused as the response; the reply name is the method
				// name followed by "Response".
				__Message.InitializeResponseMessage(__ServerChannelInfo, "Registration", "Registration", "GetApiHostMobileResponse");
				// Written as "Host", the name Registration_Proxy.GetApiHostMobile reads.
				__Message.Write("Host", __Result, typeof(Host), StreamingFormat.Default);
				__Message.FinalizeMessage();
				// The out value is set only on the success path; when an exception propagates, the
				// caller receives no response options.
				__oResponseOptions = ResponseOptions.roDefault;
			} finally {
				// Runs on both success and failure, disposing whatever was added above.
				__disposer.Dispose();
			}
		}

		/// <summary>
		/// Use of this method is internal and should be ignored.
		/// </summary>
		public static void Invoke_GetApiHostWifi(global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
		{
			ObjectDisposer __disposer = new ObjectDisposer(1);
			try {
				String aSystemApiKey = __Message.ReadAnsiString("SystemApiKey");
				Host __Result = (__Instance as IRegistration).GetApiHostWifi(aSystemApiKey);
				__disposer.Add(__Result);
				__Message.InitializeResponseMessage(__ServerChannelInfo, "Registration", "Registration", "GetApiHostWifiResponse");
				// Written as lower-case "host", which is what GetApiHostWifi on the proxy reads.
				__Message.Write("host", __Result, typeof(Host), StreamingFormat.Default);
				__Message.FinalizeMessage();
				__oResponseOptions = ResponseOptions.roDefault;
			} finally {
				__disposer.Dispose();
			}
		}

		/// <summary>
		/// Use of this method is internal and should be ignored.
		/// </summary>
		public static void Invoke_GetRegistrationServer(global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
		{
			ObjectDisposer __disposer = new ObjectDisposer(1);
			try {
				String aSystemApiKey = __Message.ReadAnsiString("SystemApiKey");
				Host __Result = (__Instance as IRegistration).GetRegistrationServer(aSystemApiKey);
				__disposer.Add(__Result);
				__Message.InitializeResponseMessage(__ServerChannelInfo, "Registration", "Registration", "GetRegistrationServerResponse");
				// Uses the same "Host" name as GetApiHostMobile.
				__Message.Write("Host", __Result, typeof(Host), StreamingFormat.Default);
				__Message.FinalizeMessage();
				__oResponseOptions = ResponseOptions.roDefault;
			} finally {
				__disposer.Dispose();
			}
		}

		/// <summary>
		/// Use of this method is internal and should be ignored.
		/// </summary>
		public static void Invoke_RegisterNewServerPractice(global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
		{
			ObjectDisposer __disposer = new ObjectDisposer(1);
			try {
				String aPracticeName = __Message.ReadAnsiString("PracticeName");
				// Arguments are read in the order the proxy writes them: PracticeName, server,
				// serverType.
				Server aserver = (Server)__Message.Read("server", typeof(Server), StreamingFormat.Default);
				String aserverType = __Message.ReadAnsiString("serverType");
				// Only the Server object needs disposing; the strings are plain values.
				__disposer.Add(aserver);
				// Left unassigned here, because C# requires RegisterNewServerPractice to assign
				// both out values before it returns normally.
				String aUserApiKey;
				String aUserApiPin;
				Boolean __Result = (__Instance as IRegistration).RegisterNewServerPractice(aPracticeName, aserver, aserverType, out aUserApiKey, out aUserApiPin);
				__Message.InitializeResponseMessage(__ServerChannelInfo, "Registration", "Registration", "RegisterNewServerPracticeResponse");
				// Result, UserApiKey and UserApiPin are written in the order
				// Registration_Proxy.RegisterNewServerPractice reads them.
				__Message.WriteBoolean("Result", __Result);
				__Message.WriteAnsiString("UserApiKey", aUserApiKey);
				__Message.WriteAnsiString("UserApiPin", aUserApiPin);
				__Message.FinalizeMessage();
				__oResponseOptions = ResponseOptions.roDefault;
			} finally {
				__disposer.Dispose();
			}
		}

		/// <summary>
		/// Use of this method is internal and should be ignored.
		/// </summary>
		public static void Invoke_RegisterNewClient(global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
		{
			// No disposer is needed, since every argument and the result are strings.
			String aUserApiKey = __Message.ReadAnsiString("UserApiKey");
			String aUserApiPin = __Message.ReadAnsiString("UserApiPin");
			String __Result = (__Instance as IRegistration).RegisterNewClient(aUserApiKey, aUserApiPin);
			__Message.InitializeResponseMessage(__ServerChannelInfo, "Registration", "Registration", "RegisterNewClientResponse");
			// The returned string goes out as "SystemApiKey", the name the proxy reads it back
			// under.
			__Message.WriteAnsiString("SystemApiKey", __Result);
			__Message.FinalizeMessage();
			__oResponseOptions = ResponseOptions.roDefault;
		}

		/// <summary>
		/// Use of this method is internal and should be ignored.
		/// </summary>
		public static void Invoke_RetrieveNewClientPin(global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
		{
			String aUserApiKey = __Message.ReadAnsiString("UserApiKey");
			String __Result = (__Instance as IRegistration).RetrieveNewClientPin(aUserApiKey);
			__Message.InitializeResponseMessage(__ServerChannelInfo, "Registration", "Registration", "RetrieveNewClientPinResponse");
			// Written as "pin", matching RetrieveNewClientPin on the proxy.
			__Message.WriteAnsiString("pin", __Result);
			__Message.FinalizeMessage();
			__oResponseOptions = ResponseOptions.roDefault;
		}

		/// <summary>
		/// Use of this method is internal and should be ignored.
		/// </summary>
		public static void Invoke_UpdateServer(global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
		{
			ObjectDisposer __disposer = new ObjectDisposer(1);
			try {
				// The Server is deserialized through Server.ReadComplex, and the disposer releases
				// it after the reply.
				Server aserver = (Server)__Message.Read("server", typeof(Server), StreamingFormat.Default);
				__disposer.Add(aserver);
				Boolean __Result = (__Instance as IRegistration).UpdateServer(aserver);
				__Message.InitializeResponseMessage(__ServerChannelInfo, "Registration", "Registration", "UpdateServerResponse");
				__Message.WriteBoolean("Result", __Result);
				__Message.FinalizeMessage();
				__oResponseOptions = ResponseOptions.roDefault;
			} finally {
				__disposer.Dispose();
			}
		}

		/// <summary>
		/// Use of this method is internal and should be ignored.
		/// </summary>
		public static void Invoke_UpdatePracticeName(global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
		{
			String aUserApiKey = __Message.ReadAnsiString("UserApiKey");
			String aUserApiPin = __Message.ReadAnsiString("UserApiPin");
			String aPracticeName = __Message.ReadAnsiString("PracticeName");
			// Three strings are read in the order the proxy writes them and passed straight
			// through.
			Boolean __Result = (__Instance as IRegistration).UpdatePracticeName(aUserApiKey, aUserApiPin, aPracticeName);
			__Message.InitializeResponseMessage(__ServerChannelInfo, "Registration", "Registration", "UpdatePracticeNameResponse");
			__Message.WriteBoolean("Result", __Result);
			__Message.FinalizeMessage();
			__oResponseOptions = ResponseOptions.roDefault;
		}

		/// <summary>
		/// Use of this method is internal and should be ignored.
		/// </summary>
		public static void Invoke_IsServerReachable(global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
		{
			ObjectDisposer __disposer = new ObjectDisposer(1);
			try {
				// Same read-and-dispose pattern as Invoke_UpdateServer, with only a boolean in the
				// reply.
				Server aserver = (Server)__Message.Read("server", typeof(Server), StreamingFormat.Default);
				__disposer.Add(aserver);
				Boolean __Result = (__Instance as IRegistration).IsServerReachable(aserver);
				__Message.InitializeResponseMessage(__ServerChannelInfo, "Registration", "Registration", "IsServerReachableResponse");
				__Message.WriteBoolean("Result", __Result);
				__Message.FinalizeMessage();
				__oResponseOptions = ResponseOptions.roDefault;
			} finally {
				__disposer.Dispose();
			}
		}

	}

	/// <summary>
	/// Use of this class is internal and should be ignored.
	/// </summary>
	[global::System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
	[global::RemObjects.SDK.ActivatorAttribute()]
	public class Registration_Activator : RemObjects.SDK.Server.ServiceActivator
	{
		/// <summary>
		/// Activator for class Registration
		/// </summary>
		public override RemObjects.SDK.IROService CreateInstance()
		{
			// Every call builds a new Registration; no instance is cached here.
			return new Registration();
		}
	}

}
