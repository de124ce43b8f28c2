/*
 * Client-side proxy for a remote "Registration" service built on the RemObjects SDK. Each public
 * method follows one fixed sequence: get a message from the base Proxy, initialize it as a
 * request, write each argument under a named field, finalize, dispatch it over the client channel,
 * read the named results, then clear it. After Dispatch the same message object holds the reply,
 * so results are read from it before it is cleared. CoRegistration wraps the proxy constructors in
 * static Create methods that return the IRegistration interface.
 */
using System;
using RemObjects.SDK;

namespace Dalledex.Registration
{
    /// <summary>
    /// Implements IRegistration by turning each interface call into a request message. The message,
    /// the channel and the active interface name all come from the RemObjects Proxy base class.
    /// </summary>
    public class Registration_Proxy : RemObjects.SDK.Proxy, IRegistration, RemObjects.SDK.IROService
    {
        public Registration_Proxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) { }

        /// <summary>
        /// Like the first constructor, but passes an alternative interface name to the base Proxy
        /// instead of relying only on the name from __GetInterfaceName.
        /// </summary>
        public Registration_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) { }

        /// <summary>
        /// Builds the proxy from an existing IRemoteService rather than from a separate message and
        /// channel.
        /// </summary>
        public Registration_Proxy(IRemoteService aRemoteService) : base(aRemoteService) { }

        public Registration_Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) { }

        /// <summary>
        /// The Uri and string overloads hand only an address to the base class, which must derive
        /// the channel and message from it.
        /// </summary>
        public Registration_Proxy(Uri aUri) : base(aUri) { }

        public Registration_Proxy(string aUrl) : base(aUrl) { }
        /// <summary>
        /// The fixed service name this proxy reports to the base class. A mismatch with the
        /// server's interface name would make every call below fail to resolve.
        /// </summary>
        protected override string __GetInterfaceName()
        {
            return @"Registration";
        }
        
        /// <summary>
        /// Sends SystemApiKey as an ANSI string and returns the Host record from the reply's
        /// "Result" field.
        /// </summary>
        public virtual Host GetApiHostMobile(String SystemApiKey)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            // "Dalledex" and the method name string form the request's address. They must match the
            // remote service exactly; renaming the C# method does not change them.
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"GetApiHostMobile");
            __message.WriteAnsiString(@"SystemApiKey", SystemApiKey);
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            // No new object is created here: the reply is read from the same message that carried
            // the request, which Dispatch has filled.
            RemObjects.SDK.IMessage __response = __message;
            // Read returns object, so the cast fails with InvalidCastException if the reply
            // carries something other than a Host. A null result passes through as null.
            Host __result = (Host)(__response.Read(@"Result", typeof(Host)));
            // The result is already held in a local, so clearing the message here does not affect
            // what is returned.
            __message.Clear();
            return __result;
        }
        
        /// <summary>
        /// Same wire shape as GetApiHostMobile. Only the remote method name differs, so the server
        /// alone decides which Host comes back.
        /// </summary>
        public virtual Host GetApiHostWifi(String SystemApiKey)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"GetApiHostWifi");
            __message.WriteAnsiString(@"SystemApiKey", SystemApiKey);
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            RemObjects.SDK.IMessage __response = __message;
            Host __result = (Host)(__response.Read(@"Result", typeof(Host)));
            __message.Clear();
            return __result;
        }
        
        /// <summary>
        /// The C# parameter needs the @ prefix because internal is a keyword. On the wire it is the
        /// plain field name "internal", written as a boolean.
        /// </summary>
        public virtual Client[] GetClients(bool @internal)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"GetClients");
            __message.WriteBoolean(@"internal", @internal);
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            RemObjects.SDK.IMessage __response = __message;
            // The reply is deserialized as a whole Client array. Callers should allow for a null
            // or empty array.
            Client[] __result = (Client[])(__response.Read(@"Result", typeof(Client[])));
            __message.Clear();
            return __result;
        }
        
        /// <summary>
        /// Same shape as the two GetApiHost calls: one key in, one Host out.
        /// </summary>
        public virtual Host GetRegistrationServer(String SystemApiKey)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"GetRegistrationServer");
            __message.WriteAnsiString(@"SystemApiKey", SystemApiKey);
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            RemObjects.SDK.IMessage __response = __message;
            Host __result = (Host)(__response.Read(@"Result", typeof(Host)));
            __message.Clear();
            return __result;
        }
        
        /// <summary>
        /// Returns the server's boolean result. It also fills UserApiKey and UserApiPin from named
        /// reply fields, so both out values are set whenever the call returns normally, even when
        /// the result is false.
        /// </summary>
        public virtual bool RegisterNewServerPractice(String PracticeName, Server server, String serverType, out String UserApiKey, out String UserApiPin)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"RegisterNewServerPractice");
            __message.WriteAnsiString(@"PracticeName", PracticeName);
            // Server is a complex type, so it goes through the generic Write with its type rather
            // than a typed writer like WriteAnsiString.
            __message.Write(@"server", server, typeof(Server));
            __message.WriteAnsiString(@"serverType", serverType);
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            RemObjects.SDK.IMessage __response = __message;
            bool __result = __response.ReadBoolean(@"Result");
            UserApiKey = __response.ReadAnsiString(@"UserApiKey");
            UserApiPin = __response.ReadAnsiString(@"UserApiPin");
            __message.Clear();
            return __result;
        }
        
        /// <summary>
        /// Takes the key and PIN pair that RegisterNewServerPractice hands back and returns a
        /// single string from the reply.
        /// </summary>
        public virtual string RegisterNewClient(String UserApiKey, String UserApiPin)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"RegisterNewClient");
            __message.WriteAnsiString(@"UserApiKey", UserApiKey);
            __message.WriteAnsiString(@"UserApiPin", UserApiPin);
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            RemObjects.SDK.IMessage __response = __message;
            string __result = __response.ReadAnsiString(@"Result");
            __message.Clear();
            return __result;
        }
        
        /// <summary>
        /// A void call: nothing is read from the reply. The caller's only sign of success is
        /// Dispatch returning without an exception.
        /// </summary>
        public virtual void ServerHasBeenUpdated(String HostGUID, String Version)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"ServerHasBeenUpdated");
            __message.WriteAnsiString(@"HostGUID", HostGUID);
            __message.WriteAnsiString(@"Version", Version);
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            __message.Clear();
        }
        
        /// <summary>
        /// Sends only UserApiKey, with no PIN, and returns the string the server puts in "Result".
        /// </summary>
        public virtual string RetrieveNewClientPin(String UserApiKey)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"RetrieveNewClientPin");
            __message.WriteAnsiString(@"UserApiKey", UserApiKey);
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            RemObjects.SDK.IMessage __response = __message;
            string __result = __response.ReadAnsiString(@"Result");
            __message.Clear();
            return __result;
        }
        
        /// <summary>
        /// Sends the full Server record and returns the server's boolean verdict. Any meaning of
        /// false is decided remotely.
        /// </summary>
        public virtual bool UpdateServer(Server server)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"UpdateServer");
            __message.Write(@"server", server, typeof(Server));
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            RemObjects.SDK.IMessage __response = __message;
            bool __result = __response.ReadBoolean(@"Result");
            __message.Clear();
            return __result;
        }
        
        /// <summary>
        /// Identifies the practice by UserApiKey plus UserApiPin. UpdatePracticeName2 below does
        /// the same job with a single system key.
        /// </summary>
        public virtual bool UpdatePracticeName(String UserApiKey, String UserApiPin, String PracticeName)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"UpdatePracticeName");
            __message.WriteAnsiString(@"UserApiKey", UserApiKey);
            __message.WriteAnsiString(@"UserApiPin", UserApiPin);
            __message.WriteAnsiString(@"PracticeName", PracticeName);
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            RemObjects.SDK.IMessage __response = __message;
            bool __result = __response.ReadBoolean(@"Result");
            __message.Clear();
            return __result;
        }
        
        /// <summary>
        /// The field name "systemApiKey" starts with a lowercase letter here, unlike "SystemApiKey"
        /// in the Get calls. The string must stay exactly as written to match the remote parameter.
        /// </summary>
        public virtual bool UpdatePracticeName2(String systemApiKey, String PracticeName)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"UpdatePracticeName2");
            __message.WriteAnsiString(@"systemApiKey", systemApiKey);
            __message.WriteAnsiString(@"PracticeName", PracticeName);
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            RemObjects.SDK.IMessage __response = __message;
            bool __result = __response.ReadBoolean(@"Result");
            __message.Clear();
            return __result;
        }
        
        /// <summary>
        /// The reachability check runs on the remote side. The proxy only sends the Server record
        /// and relays the boolean answer.
        /// </summary>
        public virtual bool IsServerReachable(Server server)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"IsServerReachable");
            __message.Write(@"server", server, typeof(Server));
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            RemObjects.SDK.IMessage __response = __message;
            bool __result = __response.ReadBoolean(@"Result");
            __message.Clear();
            return __result;
        }
        
        /// <summary>
        /// Like IsServerReachable, but the target is named by systemApiKey rather than a Server
        /// record.
        /// </summary>
        public virtual bool IsClientReachable(String systemApiKey)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"IsClientReachable");
            __message.WriteAnsiString(@"systemApiKey", systemApiKey);
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            RemObjects.SDK.IMessage __response = __message;
            bool __result = __response.ReadBoolean(@"Result");
            __message.Clear();
            return __result;
        }
        
        /// <summary>
        /// Sends a Server record and returns the HostGUID string from the reply. That string can
        /// then be passed to DoesServerHostGUIDExist or ServerHasBeenUpdated.
        /// </summary>
        public virtual string RetrieveHostGUIDForServerFromInternet(Server server)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"RetrieveHostGUIDForServerFromInternet");
            __message.Write(@"server", server, typeof(Server));
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            RemObjects.SDK.IMessage __response = __message;
            string __result = __response.ReadAnsiString(@"Result");
            __message.Clear();
            return __result;
        }
        
        /// <summary>
        /// Sends a HostGUID string and returns whether the server reports it as known.
        /// </summary>
        public virtual bool DoesServerHostGUIDExist(String HostGUID)
        {
            RemObjects.SDK.IMessage __message = __GetMessage();
            __message.InitializeRequestMessage(this.__ClientChannel, @"Dalledex", this.__GetActiveInterfaceName(), @"DoesServerHostGUIDExist");
            __message.WriteAnsiString(@"HostGUID", HostGUID);
            __message.FinalizeMessage();
            this.__ClientChannel.Dispatch(__message);
            RemObjects.SDK.IMessage __response = __message;
            bool __result = __response.ReadBoolean(@"Result");
            __message.Clear();
            return __result;
        }

    }

}
namespace Dalledex.Registration
{
    /// <summary>
    /// Static factory for the proxy. It covers the four constructors that take no override
    /// interface name and returns the proxy typed as IRegistration.
    /// </summary>
    public class CoRegistration
    {
		
		/// <summary>
		/// Use this overload when the caller already owns the message format and the transport
		/// channel to reuse.
		/// </summary>
		public static IRegistration Create(IMessage aMessage, IClientChannel aClientChannel)
		{
			return new Registration_Proxy(aMessage, aClientChannel);
    	}
		
		public static IRegistration Create(IRemoteService aRemoteService)
		{
			return new Registration_Proxy(aRemoteService);
		}
		
		/// <summary>
		/// Passes the Uri straight to the matching proxy constructor. The string overload below
		/// does the same with a raw URL.
		/// </summary>
		public static IRegistration Create(Uri aUri)
		{
			return new Registration_Proxy(aUri);
		}
		
		public static IRegistration Create(String aUrl)
		{
			return new Registration_Proxy(aUrl);
		}
    }
}
