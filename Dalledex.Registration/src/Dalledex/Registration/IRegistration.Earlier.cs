/*
 * Declares the remote contract of the registration service in two forms. IRegistration holds the
 * synchronous calls: looking up a practice's host by system API key, registering a server
 * practice, pairing clients by user key and pin, and updating server addresses or the practice
 * name. IRegistration_Async mirrors every call as a Begin/End pair. The Begin method takes the
 * inputs plus a callback and user state. The matching End method takes the IAsyncResult and yields
 * the result.
 */
using System;

using RemObjects.SDK;
using RemObjects.SDK.Server;

using System.Net.Sockets;

namespace Dalledex.Registration
{
    /// <summary>
    /// Builds on the RemObjects SDK IROService. The Registration class implements it, and its
    /// attribute links it to the invoker and activator classes.
    /// </summary>
    public interface IRegistration : IROService
    {
        Host GetApiHostMobile(String SystemApiKey);
        Host GetApiHostWifi(String SystemApiKey);
        Host GetRegistrationServer(String SystemApiKey);
        /// <summary>
        /// Returns true only when the practice was stored, and hands back the user API key and pin
        /// that clients later use to pair with this server.
        /// </summary>
        Boolean RegisterNewServerPractice(String PracticeName, Server server, String serverType, out String UserApiKey, out String UserApiPin);
        String RegisterNewClient(String UserApiKey, String UserApiPin);
        String RetrieveNewClientPin(String UserApiKey);
        Boolean UpdateServer(Server server);
        Boolean UpdatePracticeName(String UserApiKey, String UserApiPin, String PracticeName);
        Boolean IsServerReachable(Server server);
    }

    /// <summary>
    /// Each End call must receive the IAsyncResult returned by its own Begin call.
    /// </summary>
    public interface IRegistration_Async : IROService_Async
    {
        IAsyncResult BeginGetApiHostMobile(String SystemApiKey, AsyncCallback __Callback, Object __UserData);
        Host EndGetApiHostMobile(IAsyncResult __AsyncResult);
        IAsyncResult BeginGetApiHostWifi(String SystemApiKey, AsyncCallback __Callback, Object __UserData);
        Host EndGetApiHostWifi(IAsyncResult __AsyncResult);
        IAsyncResult BeginGetRegistrationServer(String SystemApiKey, AsyncCallback __Callback, Object __UserData);
        Host EndGetRegistrationServer(IAsyncResult __AsyncResult);
        IAsyncResult BeginRegisterNewServerPractice(String PracticeName, Server server, String serverType, AsyncCallback __Callback, Object __UserData);
        /// <summary>
        /// The out parameters of the synchronous call move here, so the key and pin become
        /// available only once the call has completed.
        /// </summary>
        Boolean EndRegisterNewServerPractice(IAsyncResult __AsyncResult, out String UserApiKey, out String UserApiPin);
        IAsyncResult BeginRegisterNewClient(String UserApiKey, String UserApiPin, AsyncCallback __Callback, Object __UserData);
        String EndRegisterNewClient(IAsyncResult __AsyncResult);
        IAsyncResult BeginRetrieveNewClientPin(String UserApiKey, AsyncCallback __Callback, Object __UserData);
        String EndRetrieveNewClientPin(IAsyncResult __AsyncResult);
        IAsyncResult BeginUpdateServer(Server server, AsyncCallback __Callback, Object __UserData);
        Boolean EndUpdateServer(IAsyncResult __AsyncResult);
        IAsyncResult BeginUpdatePracticeName(String UserApiKey, String UserApiPin, String PracticeName, AsyncCallback __Callback, Object __UserData);
        Boolean EndUpdatePracticeName(IAsyncResult __AsyncResult);
        IAsyncResult BeginIsServerReachable(Server server, AsyncCallback __Callback, Object __UserData);
        Boolean EndIsServerReachable(IAsyncResult __AsyncResult);
    }
}
