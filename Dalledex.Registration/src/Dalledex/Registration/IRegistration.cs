/*
 * Declares the contract of a remote registration service on the RemObjects SDK in two forms: a
 * blocking interface and an asynchronous one using the Begin/End pattern. Each asynchronous
 * operation takes the blocking method's inputs in its Begin method, plus a callback and user
 * state, and returns an IAsyncResult. That IAsyncResult is then passed to the matching End method,
 * which yields the result, so every Begin must be paired with its own End. Both forms pass and
 * return the Host, Client and Server types.
 */
namespace Dalledex.Registration {
  using System;
  using RemObjects.SDK;
  
  
  /// <summary>
  /// Each call on an implementation returns only once the result is available, and extending
  /// IROService lets the interface be used as a RemObjects service.
  /// </summary>
  public interface IRegistration : IROService {
    Dalledex.Registration.Host GetApiHostMobile(string SystemApiKey);
    Dalledex.Registration.Host GetApiHostWifi(string SystemApiKey);
    /// <summary>
    /// The @ prefix lets the C# keyword internal serve as the parameter name.
    /// </summary>
    Dalledex.Registration.Client[] GetClients(bool @internal);
    Dalledex.Registration.Host GetRegistrationServer(string SystemApiKey);
    /// <summary>
    /// Gives back a bool plus two strings through out parameters, which C# requires any
    /// implementation to assign before returning; RegisterNewClient and UpdatePracticeName take
    /// parameters of the same names.
    /// </summary>
    bool RegisterNewServerPractice(string PracticeName, Dalledex.Registration.Server server, string serverType, out string UserApiKey, out string UserApiPin);
    string RegisterNewClient(string UserApiKey, string UserApiPin);
    /// <summary>
    /// Returns nothing, so a caller learns only that the call completed or threw.
    /// </summary>
    void ServerHasBeenUpdated(string HostGUID, string Version);
    string RetrieveNewClientPin(string UserApiKey);
    bool UpdateServer(Dalledex.Registration.Server server);
    bool UpdatePracticeName(string UserApiKey, string UserApiPin, string PracticeName);
    bool UpdatePracticeName2(string systemApiKey, string PracticeName);
    bool IsServerReachable(Dalledex.Registration.Server server);
    bool IsClientReachable(string systemApiKey);
    string RetrieveHostGUIDForServerFromInternet(Dalledex.Registration.Server server);
    bool DoesServerHostGUIDExist(string HostGUID);
  }
  
  /// <summary>
  /// Inherits IROService as well as IROService_Async, so the asynchronous form is also a RemObjects
  /// service.
  /// </summary>
  public interface IRegistration_Async : IROService_Async, IROService {
    System.IAsyncResult BeginGetApiHostMobile(string SystemApiKey, System.AsyncCallback __Callback, object __UserData);
    Dalledex.Registration.Host EndGetApiHostMobile(System.IAsyncResult __AsyncResult);
    System.IAsyncResult BeginGetApiHostWifi(string SystemApiKey, System.AsyncCallback __Callback, object __UserData);
    Dalledex.Registration.Host EndGetApiHostWifi(System.IAsyncResult __AsyncResult);
    System.IAsyncResult BeginGetClients(bool @internal, System.AsyncCallback __Callback, object __UserData);
    Dalledex.Registration.Client[] EndGetClients(System.IAsyncResult __AsyncResult);
    System.IAsyncResult BeginGetRegistrationServer(string SystemApiKey, System.AsyncCallback __Callback, object __UserData);
    Dalledex.Registration.Host EndGetRegistrationServer(System.IAsyncResult __AsyncResult);
    System.IAsyncResult BeginRegisterNewServerPractice(string PracticeName, Dalledex.Registration.Server server, string serverType, System.AsyncCallback __Callback, object __UserData);
    /// <summary>
    /// The out parameters of the blocking RegisterNewServerPractice appear only here, because Begin
    /// returns before those values exist.
    /// </summary>
    bool EndRegisterNewServerPractice(System.IAsyncResult __AsyncResult, out string UserApiKey, out string UserApiPin);
    System.IAsyncResult BeginRegisterNewClient(string UserApiKey, string UserApiPin, System.AsyncCallback __Callback, object __UserData);
    string EndRegisterNewClient(System.IAsyncResult __AsyncResult);
    System.IAsyncResult BeginServerHasBeenUpdated(string HostGUID, string Version, System.AsyncCallback __Callback, object __UserData);
    /// <summary>
    /// Although it returns nothing, End still has to be called, since under the Begin/End
    /// convention that is where the caller waits for completion and sees any error.
    /// </summary>
    void EndServerHasBeenUpdated(System.IAsyncResult __AsyncResult);
    System.IAsyncResult BeginRetrieveNewClientPin(string UserApiKey, System.AsyncCallback __Callback, object __UserData);
    string EndRetrieveNewClientPin(System.IAsyncResult __AsyncResult);
    System.IAsyncResult BeginUpdateServer(Dalledex.Registration.Server server, System.AsyncCallback __Callback, object __UserData);
    bool EndUpdateServer(System.IAsyncResult __AsyncResult);
    System.IAsyncResult BeginUpdatePracticeName(string UserApiKey, string UserApiPin, string PracticeName, System.AsyncCallback __Callback, object __UserData);
    bool EndUpdatePracticeName(System.IAsyncResult __AsyncResult);
    System.IAsyncResult BeginUpdatePracticeName2(string systemApiKey, string PracticeName, System.AsyncCallback __Callback, object __UserData);
    bool EndUpdatePracticeName2(System.IAsyncResult __AsyncResult);
    System.IAsyncResult BeginIsServerReachable(Dalledex.Registration.Server server, System.AsyncCallback __Callback, object __UserData);
    bool EndIsServerReachable(System.IAsyncResult __AsyncResult);
    System.IAsyncResult BeginIsClientReachable(string systemApiKey, System.AsyncCallback __Callback, object __UserData);
    bool EndIsClientReachable(System.IAsyncResult __AsyncResult);
    System.IAsyncResult BeginRetrieveHostGUIDForServerFromInternet(Dalledex.Registration.Server server, System.AsyncCallback __Callback, object __UserData);
    string EndRetrieveHostGUIDForServerFromInternet(System.IAsyncResult __AsyncResult);
    System.IAsyncResult BeginDoesServerHostGUIDExist(string HostGUID, System.AsyncCallback __Callback, object __UserData);
    /// <summary>
    /// Under the same convention, calling End before the operation finishes blocks until it does.
    /// </summary>
    bool EndDoesServerHostGUIDExist(System.IAsyncResult __AsyncResult);
  }
}
