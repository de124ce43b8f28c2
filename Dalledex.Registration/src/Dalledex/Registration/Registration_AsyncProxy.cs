/*
 * A client-side asynchronous proxy for a RemObjects SDK service, where each remote operation is a
 * Begin method paired with an End method. A Begin method gets a message from the base class and
 * initializes it with the client channel, a literal, the active interface name and the operation
 * name. It then writes the arguments by name, finalizes the message and hands it to AsyncDispatch,
 * whose IAsyncResult it returns. The caller passes that IAsyncResult to the matching End method,
 * which reaches the reply through IClientAsyncResult, reads the result and any out values, then
 * clears the message. The class declares no fields, so all request and reply state lives in the
 * message and channel objects held by AsyncProxy.
 */
using System;
namespace Dalledex.Registration {
  using RemObjects.SDK;
  using RemObjects.SDK.Server;
  
  #region Service Interface
  /// <summary>
  /// Implements IRegistration_Async on top of AsyncProxy, which supplies __GetMessage,
  /// __ClientChannel and __GetActiveInterfaceName used by every Begin method below.
  /// </summary>
  public class Registration_AsyncProxy : AsyncProxy, IRegistration_Async {
    /// <summary>
    /// There are six constructors, and each forwards its arguments unchanged to AsyncProxy: a
    /// message plus channel, a remote service, a Uri or a URL string, three of them with an extra
    /// aOverrideInterfaceName. NoInlining, which stops the JIT from inlining the member, is set on
    /// each constructor and method in the class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Registration_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base (aMessage, aClientChannel) { }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Registration_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base (aMessage, aClientChannel, aOverrideInterfaceName) { }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Registration_AsyncProxy(IRemoteService aRemoteService) : base (aRemoteService) { }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Registration_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base (aRemoteService, aOverrideInterfaceName) { }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Registration_AsyncProxy(Uri aUri) : base (aUri) { }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Registration_AsyncProxy(String aUrl) : base (aUrl) { }
    /// <summary>
    /// Returns the fixed name "Registration". Requests are built with the inherited
    /// __GetActiveInterfaceName rather than with this method directly, so the name that goes into a
    /// message is whatever that call returns.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override string __GetInterfaceName() {
      return "Registration";
    }
    
    
    /// <summary>
    /// Starts GetApiHostMobile with one string argument. __Callback and __UserData are not touched
    /// here and go straight to AsyncDispatch. The reply is read only when the returned IAsyncResult
    /// is given to EndGetApiHostMobile.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginGetApiHostMobile(System.String SystemApiKey, System.AsyncCallback __Callback, object __UserData) {
      // The End method does not use this local; it reaches the reply through the Message of the
      // IAsyncResult instead.
      IMessage __Message = this.__GetMessage();
      // The arguments are the channel, a literal that EndGetApiHostMobile also passes as its Read
      // key, the interface name, and the operation name.
      __Message.InitializeRequestMessage(__ClientChannel, "JENZ5sPLCHSeKNxbhBvimSQhLrHv7UBw", this.__GetActiveInterfaceName(), "GetApiHostMobile");
      // Arguments are written after InitializeRequestMessage and before FinalizeMessage, the order
      // each Begin method here follows, and each one is keyed by its parameter name.
      __Message.WriteAnsiString("SystemApiKey", SystemApiKey);
      __Message.FinalizeMessage();
      // The IAsyncResult from AsyncDispatch is the only handle the caller gets, and it must be
      // kept for the End call.
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Finishes GetApiHostMobile and returns the Host read from the reply.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual Dalledex.Registration.Host EndGetApiHostMobile(System.IAsyncResult __AsyncResult) {
      // The cast throws InvalidCastException if the result is not an IClientAsyncResult, for
      // example a Task. A null result passes the cast as null and then fails on .Message with a
      // NullReferenceException.
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      // Reads under the same literal used in BeginGetApiHostMobile. If Read yields null, the cast
      // to Host keeps it null and null is returned.
      Dalledex.Registration.Host __GetApiHostMobileResult = (Dalledex.Registration.Host)__Message.Read("JENZ5sPLCHSeKNxbhBvimSQhLrHv7UBw", typeof(Dalledex.Registration.Host), RemObjects.SDK.StreamingFormat.Default);
      // Clear runs only after the read. If Read throws, the exception reaches the caller and this
      // line is not reached, which holds for every End method here.
      __Message.Clear();
      return __GetApiHostMobileResult;
    }
    
    /// <summary>
    /// This is the same shape as the GetApiHostMobile pair, with its own literal and the operation
    /// name GetApiHostWifi.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginGetApiHostWifi(System.String SystemApiKey, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "4gzqTRBqnGfpuZiMN45hfpttkxlwkoba", this.__GetActiveInterfaceName(), "GetApiHostWifi");
      __Message.WriteAnsiString("SystemApiKey", SystemApiKey);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads a Host under the literal that BeginGetApiHostWifi initialized the request with.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual Dalledex.Registration.Host EndGetApiHostWifi(System.IAsyncResult __AsyncResult) {
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      Dalledex.Registration.Host __GetApiHostWifiResult = (Dalledex.Registration.Host)__Message.Read("4gzqTRBqnGfpuZiMN45hfpttkxlwkoba", typeof(Dalledex.Registration.Host), RemObjects.SDK.StreamingFormat.Default);
      __Message.Clear();
      return __GetApiHostWifiResult;
    }
    
    /// <summary>
    /// The parameter is named internal, a C# keyword, so it needs the @ prefix in code.
    /// WriteBoolean still writes it under the plain key "internal".
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginGetClients(System.Boolean @internal, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "79jO6KgtApkfzTNyI8H7VwvL8tKSCwKd", this.__GetActiveInterfaceName(), "GetClients");
      __Message.WriteBoolean("internal", @internal);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the whole Client array in one Read call with typeof(Client[]), then casts whatever
    /// Read returns and returns it unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual Dalledex.Registration.Client[] EndGetClients(System.IAsyncResult __AsyncResult) {
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      Dalledex.Registration.Client[] __GetClientsResult = (Dalledex.Registration.Client[])__Message.Read("79jO6KgtApkfzTNyI8H7VwvL8tKSCwKd", typeof(Dalledex.Registration.Client[]), RemObjects.SDK.StreamingFormat.Default);
      __Message.Clear();
      return __GetClientsResult;
    }
    
    /// <summary>
    /// Follows the GetApiHostMobile pattern: one SystemApiKey string goes out, and
    /// EndGetRegistrationServer reads back a Host under this call's literal.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginGetRegistrationServer(System.String SystemApiKey, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "dOpbTOHAIYofAsk53FRl3R6lVxKgzW8d", this.__GetActiveInterfaceName(), "GetRegistrationServer");
      __Message.WriteAnsiString("SystemApiKey", SystemApiKey);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual Dalledex.Registration.Host EndGetRegistrationServer(System.IAsyncResult __AsyncResult) {
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      Dalledex.Registration.Host __GetRegistrationServerResult = (Dalledex.Registration.Host)__Message.Read("dOpbTOHAIYofAsk53FRl3R6lVxKgzW8d", typeof(Dalledex.Registration.Host), RemObjects.SDK.StreamingFormat.Default);
      __Message.Clear();
      return __GetRegistrationServerResult;
    }
    
    /// <summary>
    /// Writes three values in order: PracticeName as a string, then server through the general
    /// Write with its declared type Server and the default streaming format, then serverType as a
    /// string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginRegisterNewServerPractice(System.String PracticeName, Dalledex.Registration.Server server, System.String serverType, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "2PTwOAGkHr1PZpsiXwvuTaqPsXCfKCDJ", this.__GetActiveInterfaceName(), "RegisterNewServerPractice");
      __Message.WriteAnsiString("PracticeName", PracticeName);
      // Server is not a plain string, so it goes through the typed Write overload, which needs
      // typeof(Server) and a streaming format. BeginUpdateServer, BeginIsServerReachable and
      // BeginRetrieveHostGUIDForServerFromInternet do the same.
      __Message.Write("server", server, typeof(Dalledex.Registration.Server), RemObjects.SDK.StreamingFormat.Default);
      __Message.WriteAnsiString("serverType", serverType);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns a boolean and fills two out strings from one reply.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.Boolean EndRegisterNewServerPractice(System.IAsyncResult __AsyncResult, out System.String UserApiKey, out System.String UserApiPin) {
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      // Unlike the earlier End methods, these three reads use literals that differ from the one in
      // BeginRegisterNewServerPractice, one per value, read in the order result, UserApiKey,
      // UserApiPin.
      bool __RegisterNewServerPracticeResult = __Message.ReadBoolean("k5u3d1pbi6gO9lpjSuf8PBB9gedwxNWt");
      // C# requires both out parameters to be assigned before a normal return, and here they are
      // set whether the boolean is true or false.
      UserApiKey = __Message.ReadAnsiString("RI6MBNaWup447J1e2LqzoIve4MfJUEDM");
      UserApiPin = __Message.ReadAnsiString("dsRU8QKgo8Qisju5FafuP4TyDMT8emZS");
      __Message.Clear();
      return __RegisterNewServerPracticeResult;
    }
    
    /// <summary>
    /// Writes UserApiKey and then UserApiPin. EndRegisterNewClient reads back one string under its
    /// own literal.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginRegisterNewClient(System.String UserApiKey, System.String UserApiPin, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "Yk3QIHQnlbgrrxEIB12UCw4YXH9MLqhb", this.__GetActiveInterfaceName(), "RegisterNewClient");
      __Message.WriteAnsiString("UserApiKey", UserApiKey);
      __Message.WriteAnsiString("UserApiPin", UserApiPin);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.String EndRegisterNewClient(System.IAsyncResult __AsyncResult) {
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      string __RegisterNewClientResult = __Message.ReadAnsiString("Y0MUbhqcWnbMhdHG18Dn3knRcHDZb28F");
      __Message.Clear();
      return __RegisterNewClientResult;
    }
    
    /// <summary>
    /// Sends HostGUID and Version as two strings, and its End method returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginServerHasBeenUpdated(System.String HostGUID, System.String Version, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "5IBnYOkobclYbKXMyPfxdtvl2IBRow5Y", this.__GetActiveInterfaceName(), "ServerHasBeenUpdated");
      __Message.WriteAnsiString("HostGUID", HostGUID);
      __Message.WriteAnsiString("Version", Version);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads no values from the reply and only clears the message, so calling it just completes the
    /// Begin/End pair for ServerHasBeenUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void EndServerHasBeenUpdated(System.IAsyncResult __AsyncResult) {
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      __Message.Clear();
    }
    
    /// <summary>
    /// Sends one UserApiKey string. EndRetrieveNewClientPin returns the single string read from the
    /// reply.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginRetrieveNewClientPin(System.String UserApiKey, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "gaHO5mMBiKky05RHJASlAXMVyzNsHyHE", this.__GetActiveInterfaceName(), "RetrieveNewClientPin");
      __Message.WriteAnsiString("UserApiKey", UserApiKey);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.String EndRetrieveNewClientPin(System.IAsyncResult __AsyncResult) {
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      string __RetrieveNewClientPinResult = __Message.ReadAnsiString("mKbnhPvtg7FcC5rxBsgDYWoGvzn2IK11");
      __Message.Clear();
      return __RetrieveNewClientPinResult;
    }
    
    /// <summary>
    /// Sends only a Server object through the typed Write. EndUpdateServer returns the boolean read
    /// from the reply.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginUpdateServer(Dalledex.Registration.Server server, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "MtzTNaiqCIOEGPwcbL9LZwcqbkLfiZMJ", this.__GetActiveInterfaceName(), "UpdateServer");
      __Message.Write("server", server, typeof(Dalledex.Registration.Server), RemObjects.SDK.StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.Boolean EndUpdateServer(System.IAsyncResult __AsyncResult) {
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      bool __UpdateServerResult = __Message.ReadBoolean("pUwJp3WOTwxkEeDVP3AaGxFfIU4LFfnx");
      __Message.Clear();
      return __UpdateServerResult;
    }
    
    /// <summary>
    /// Writes three strings in order: UserApiKey, UserApiPin, then PracticeName.
    /// EndUpdatePracticeName returns one boolean.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginUpdatePracticeName(System.String UserApiKey, System.String UserApiPin, System.String PracticeName, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "xZpSPgrOJfqDTZbBiHO8u6dxh70Pp7JI", this.__GetActiveInterfaceName(), "UpdatePracticeName");
      __Message.WriteAnsiString("UserApiKey", UserApiKey);
      __Message.WriteAnsiString("UserApiPin", UserApiPin);
      __Message.WriteAnsiString("PracticeName", PracticeName);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.Boolean EndUpdatePracticeName(System.IAsyncResult __AsyncResult) {
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      bool __UpdatePracticeNameResult = __Message.ReadBoolean("zXnXK1Ps3vXJgFoL6x44o2lqtbb1o6OA");
      __Message.Clear();
      return __UpdatePracticeNameResult;
    }
    
    /// <summary>
    /// Takes systemApiKey and PracticeName instead of the key and pin pair. The key is written as
    /// "systemApiKey" with a lowercase s, unlike "SystemApiKey" in the GetApiHost and
    /// GetRegistrationServer requests, so any lookup by name on the other side sees two different
    /// keys.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginUpdatePracticeName2(System.String systemApiKey, System.String PracticeName, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "cr1hszldWZ44MeA4NQehvvO4Y27dpQ9U", this.__GetActiveInterfaceName(), "UpdatePracticeName2");
      __Message.WriteAnsiString("systemApiKey", systemApiKey);
      __Message.WriteAnsiString("PracticeName", PracticeName);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the boolean under the literal specific to this reply, not the one used in
    /// BeginUpdatePracticeName2.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.Boolean EndUpdatePracticeName2(System.IAsyncResult __AsyncResult) {
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      bool __UpdatePracticeName2Result = __Message.ReadBoolean("bThWOqhnKO686eJjYDvAAU9ra8BUBMxP");
      __Message.Clear();
      return __UpdatePracticeName2Result;
    }
    
    /// <summary>
    /// Takes the same Server argument as BeginUpdateServer and writes it the same way. Only the
    /// literal and the operation name IsServerReachable differ.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginIsServerReachable(Dalledex.Registration.Server server, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "la9J3X8EZovZuIG2TsbFXFLfg6e7TYLI", this.__GetActiveInterfaceName(), "IsServerReachable");
      __Message.Write("server", server, typeof(Dalledex.Registration.Server), RemObjects.SDK.StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the boolean read from the reply, then clears the message.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.Boolean EndIsServerReachable(System.IAsyncResult __AsyncResult) {
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      bool __IsServerReachableResult = __Message.ReadBoolean("cOY8coK4RX1SB5fOknoy2GaIgzVGnK6i");
      __Message.Clear();
      return __IsServerReachableResult;
    }
    
    /// <summary>
    /// Sends the lowercase-keyed "systemApiKey" string, matching BeginUpdatePracticeName2 rather
    /// than the GetApiHost methods.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginIsClientReachable(System.String systemApiKey, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "eXw46wIOzQC9RurPNNPLvhpBhp09xALt", this.__GetActiveInterfaceName(), "IsClientReachable");
      __Message.WriteAnsiString("systemApiKey", systemApiKey);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.Boolean EndIsClientReachable(System.IAsyncResult __AsyncResult) {
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      bool __IsClientReachableResult = __Message.ReadBoolean("xPiPXJCLwvxOGq2Ho2MYhcNbLroyMaO4");
      __Message.Clear();
      return __IsClientReachableResult;
    }
    
    /// <summary>
    /// Sends a Server object and expects one string back from
    /// EndRetrieveHostGUIDForServerFromInternet.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginRetrieveHostGUIDForServerFromInternet(Dalledex.Registration.Server server, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "4XNJStCGopQnAKjJYW3k5XHezGCsFPIG", this.__GetActiveInterfaceName(), "RetrieveHostGUIDForServerFromInternet");
      __Message.Write("server", server, typeof(Dalledex.Registration.Server), RemObjects.SDK.StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the result as a string under this reply's literal and returns it after clearing the
    /// message.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.String EndRetrieveHostGUIDForServerFromInternet(System.IAsyncResult __AsyncResult) {
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      string __RetrieveHostGUIDForServerFromInternetResult = __Message.ReadAnsiString("GJV2b3e2bg4BjLQknBo0D9tFrdcEi3A8");
      __Message.Clear();
      return __RetrieveHostGUIDForServerFromInternetResult;
    }
    
    /// <summary>
    /// Sends a HostGUID string, written under the same key that BeginServerHasBeenUpdated uses for
    /// its first argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.IAsyncResult BeginDoesServerHostGUIDExist(System.String HostGUID, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "gFt9vu1SGfLEXAqMvQy1nZQ8xwaRbyT3", this.__GetActiveInterfaceName(), "DoesServerHostGUIDExist");
      __Message.WriteAnsiString("HostGUID", HostGUID);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// The last End method here. Like the others, it casts the IAsyncResult, reads the boolean,
    /// clears the message and returns the value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual System.Boolean EndDoesServerHostGUIDExist(System.IAsyncResult __AsyncResult) {
      var __Message = ((IClientAsyncResult)__AsyncResult).Message;
      bool __DoesServerHostGUIDExistResult = __Message.ReadBoolean("FJD0SaA4XNkSfb8kfTOiKGqA4uYBA5rR");
      __Message.Clear();
      return __DoesServerHostGUIDExistResult;
    }
  }
  #endregion
}
