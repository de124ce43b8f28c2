/*
 * Client-side asynchronous proxy for the "Registration" remote service, built on the RemObjects
 * SDK base class AsyncProxy. Each operation is a Begin/End pair. The Begin method gets a message,
 * initializes it as a request for the named operation, writes the parameters in order, finalizes
 * it and dispatches it asynchronously on the client channel. The End method takes the IAsyncResult
 * that the matching Begin call returned, reads the response values from its message, clears the
 * message and returns those values.
 */
using System;
using RemObjects.SDK;


namespace Dalledex.Registration {
  /// <summary>
  /// AsyncProxy class for IRegistration
  /// </summary>
  public class Registration_AsyncProxy : AsyncProxy, IRegistration_Async {

	#region Constructors

    /// <summary>
    /// The constructors only forward to the base class. The first four take either a message and
    /// channel or a remote service, with or without an override interface name; the last two take a
    /// Uri or a URL string.
    /// </summary>
    public Registration_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {}
    public Registration_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, String aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {}
    public Registration_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) {}
    public Registration_AsyncProxy(IRemoteService aRemoteService, String aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {}
    public Registration_AsyncProxy(System.Uri aUri) : base(aUri) {}
    public Registration_AsyncProxy(string aUrl) : base(aUrl) {}
    #endregion


	/// <summary>
	/// Returns the same literal "Registration" that each request below passes as its service name;
	/// the interface name sent alongside it comes from __GetActiveInterfaceName instead.
	/// </summary>
	protected override string __GetInterfaceName() {
      return "Registration";
    }


	#region Async Methods
    /// <summary>
    ///  BeginXXX Methods for async-callbased Access
    /// </summary>
    public virtual System.IAsyncResult BeginGetApiHostMobile(string SystemApiKey, System.AsyncCallback __Callback, object __UserData) {
      IMessage Message = __GetMessage();
      // The arguments are the channel, the service name, the active interface name and the
      // operation name, which must match an operation the server exposes.
      Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "GetApiHostMobile");
      // The string "SystemApiKey" is the parameter's name inside the message, so it must match
      // what the server expects, whatever the C# argument is called.
      Message.WriteAnsiString("SystemApiKey", SystemApiKey);
      Message.FinalizeMessage();
      // Returns without waiting for the response; __Callback and __UserData go to the channel, and
      // the returned IAsyncResult is what EndGetApiHostMobile needs.
      return __ClientChannel.AsyncDispatch(Message, __Callback, __UserData);
    }
	
	/// <summary>
    ///  EndXXX Methods for async-callbased Access
    /// </summary>
    public virtual Host EndGetApiHostMobile(System.IAsyncResult __AsyncResult) {
      // The cast throws InvalidCastException if the IAsyncResult does not implement
      // IClientAsyncResult, for example one not returned by BeginGetApiHostMobile.
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      // Deserializes the response value named "Host" as a Host object using the default streaming
      // format.
      Host Result = (Host)__Message.Read("Host", typeof(Host), StreamingFormat.Default);
      // Clear runs only after every response value has been read into locals.
      __Message.Clear();
      return Result;
    }
	
	public virtual System.IAsyncResult BeginGetApiHostWifi(string SystemApiKey, System.AsyncCallback __Callback, object __UserData) {
      IMessage Message = __GetMessage();
      Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "GetApiHostWifi");
      Message.WriteAnsiString("SystemApiKey", SystemApiKey);
      Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(Message, __Callback, __UserData);
    }
   
    public virtual Host EndGetApiHostWifi(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      // This read uses the lowercase name "host", while EndGetApiHostMobile and
      // EndGetRegistrationServer read "Host".
      Host Result = (Host)__Message.Read("host", typeof(Host), StreamingFormat.Default);
      __Message.Clear();
      return Result;
    }
  
    public virtual System.IAsyncResult BeginGetRegistrationServer(string SystemApiKey, System.AsyncCallback __Callback, object __UserData) {
      IMessage Message = __GetMessage();
      Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "GetRegistrationServer");
      Message.WriteAnsiString("SystemApiKey", SystemApiKey);
      Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(Message, __Callback, __UserData);
    }
 
    public virtual Host EndGetRegistrationServer(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      Host Result = (Host)__Message.Read("Host", typeof(Host), StreamingFormat.Default);
      __Message.Clear();
      return Result;
    }

	
	/// <summary>
	/// Writes three parameters in this order: the practice name as an ANSI string, the Server
	/// object as a complex type, then the server type string.
	/// </summary>
	public virtual System.IAsyncResult BeginRegisterNewServerPractice(string PracticeName, Server server, string serverType, System.AsyncCallback __Callback, object __UserData) {
      IMessage Message = __GetMessage();
      Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "RegisterNewServerPractice");
      Message.WriteAnsiString("PracticeName", PracticeName);
      Message.Write("server", server, typeof(Server), StreamingFormat.Default);
      Message.WriteAnsiString("serverType", serverType);
      Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(Message, __Callback, __UserData);
    }

    /// <summary>
    /// Reads "Result" first and then the two out strings, so the key and pin are filled whatever
    /// the Boolean result is.
    /// </summary>
    public virtual bool EndRegisterNewServerPractice(System.IAsyncResult __AsyncResult, out string UserApiKey, out string UserApiPin) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      bool Result = __Message.ReadBoolean("Result");
      UserApiKey = __Message.ReadAnsiString("UserApiKey");
      UserApiPin = __Message.ReadAnsiString("UserApiPin");
      __Message.Clear();
      return Result;
    }
   
	
	/// <summary>
	/// Sends a user key and pin pair. These are the same two names that
	/// EndRegisterNewServerPractice returns as out values.
	/// </summary>
	public virtual System.IAsyncResult BeginRegisterNewClient(string UserApiKey, string UserApiPin, System.AsyncCallback __Callback, object __UserData) {
      IMessage Message = __GetMessage();
      Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "RegisterNewClient");
      Message.WriteAnsiString("UserApiKey", UserApiKey);
      Message.WriteAnsiString("UserApiPin", UserApiPin);
      Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(Message, __Callback, __UserData);
    }
 
    public virtual string EndRegisterNewClient(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      // The reply is read under the name "SystemApiKey", the same name the GetApiHost and
      // GetRegistrationServer requests use for their parameter.
      string Result = __Message.ReadAnsiString("SystemApiKey");
      __Message.Clear();
      return Result;
    }
    
	
	/// <summary>
	/// Sends only the user key; the reply carries a single string.
	/// </summary>
	public virtual System.IAsyncResult BeginRetrieveNewClientPin(string UserApiKey, System.AsyncCallback __Callback, object __UserData) {
      IMessage Message = __GetMessage();
      Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "RetrieveNewClientPin");
      Message.WriteAnsiString("UserApiKey", UserApiKey);
      Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(Message, __Callback, __UserData);
    }

    public virtual string EndRetrieveNewClientPin(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      // The response value is named "pin".
      string Result = __Message.ReadAnsiString("pin");
      __Message.Clear();
      return Result;
    }
	
	/// <summary>
	/// Serializes the whole Server object as the only parameter.
	/// </summary>
	public virtual System.IAsyncResult BeginUpdateServer(Server server, System.AsyncCallback __Callback, object __UserData) {
      IMessage Message = __GetMessage();
      Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "UpdateServer");
      Message.Write("server", server, typeof(Server), StreamingFormat.Default);
      Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(Message, __Callback, __UserData);
    }
  
    /// <summary>
    /// Returns the Boolean "Result" value from the response.
    /// </summary>
    public virtual bool EndUpdateServer(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      bool Result = __Message.ReadBoolean("Result");
      __Message.Clear();
      return Result;
    }

	
	/// <summary>
	/// Sends the key, the pin and the new practice name, in that order.
	/// </summary>
	public virtual System.IAsyncResult BeginUpdatePracticeName(string UserApiKey, string UserApiPin, string PracticeName, System.AsyncCallback __Callback, object __UserData) {
      IMessage Message = __GetMessage();
      Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "UpdatePracticeName");
      Message.WriteAnsiString("UserApiKey", UserApiKey);
      Message.WriteAnsiString("UserApiPin", UserApiPin);
      Message.WriteAnsiString("PracticeName", PracticeName);
      Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(Message, __Callback, __UserData);
    }
  
    public virtual bool EndUpdatePracticeName(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      bool Result = __Message.ReadBoolean("Result");
      __Message.Clear();
      return Result;
    }
    
	
	/// <summary>
	/// Sends a Server object; the reply carries a single Boolean.
	/// </summary>
	public virtual System.IAsyncResult BeginIsServerReachable(Server server, System.AsyncCallback __Callback, object __UserData) {
      IMessage Message = __GetMessage();
      Message.InitializeRequestMessage(__ClientChannel, "Registration", __GetActiveInterfaceName(), "IsServerReachable");
      Message.Write("server", server, typeof(Server), StreamingFormat.Default);
      Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(Message, __Callback, __UserData);
    }

    /// <summary>
    /// Follows the same read, clear, return pattern as EndUpdateServer.
    /// </summary>
    public virtual bool EndIsServerReachable(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      bool Result = __Message.ReadBoolean("Result");
      __Message.Clear();
      return Result;
    }


    #endregion
  }
}
