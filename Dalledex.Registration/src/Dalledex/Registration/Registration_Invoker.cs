/*
 * Turns incoming RemObjects SDK request messages into calls on the IRegistration service and
 * writes each reply back into the same message object. Every static Invoke_ handler follows one
 * pattern: read named fields from __Message, cast __Instance to IRegistration and call the
 * matching method, then initialize a response named after the method plus "Response", write the
 * result and any out values, finalize, and set roDefault response options. Handlers that receive
 * or return Host, Server or Client[] objects register them with an ObjectDisposer and dispose it
 * in a finally block. Handlers moving only strings and booleans use no disposer.
 */
namespace Dalledex.Registration {
using System;
using RemObjects.SDK;
using RemObjects.SDK.Server;


/// <summary>
/// Holds no state of its own; every handler is static and receives the service instance, the
/// message and the channel info as arguments, so nothing carries over between calls.
/// </summary>
[RemObjects.SDK.Server.InvokerAttribute()]
public class Registration_Invoker : RemObjects.SDK.Server.Invoker {

   public Registration_Invoker() : base() { }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_GetApiHostMobile(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      // A capacity of one fits because this handler tracks exactly one object, the Host result.
      ObjectDisposer objects = new ObjectDisposer(1);
      try {
         // The single argument comes from the message field named licenseId and is passed
         // unchanged as the only argument of GetApiHostMobile.
         System.String systemApiKey = __Message.ReadAnsiString("licenseId");
         Host __Result = ((IRegistration)__Instance).GetApiHostMobile(systemApiKey);
         // The Host is registered before it is written, but disposal only happens in the finally
         // block, so it is serialized into the reply first and released afterwards; if the service
         // call throws, nothing has been added yet.
         objects.Add(__Result);
         // All request fields are read before this point because the same message object is now
         // set up to carry the reply; the message name is the method name plus Response, here
         // GetApiHostMobile + Response giving GetApiHostMobileResponse.
         __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "GetApiHostMobile" + "Response");
         // The result field name is the method name plus Result, and the Host is written as a
         // value of declared type Host using the default streaming format.
         __Message.Write("GetApiHostMobileResult", __Result, typeof(Host), RemObjects.SDK.StreamingFormat.Default);
         __Message.FinalizeMessage();
         __oResponseOptions = ResponseOptions.roDefault;
      } finally {
         // Runs whether the handler returns or throws, so the tracked Host is released even when
         // writing the reply fails.
         objects.Dispose();
      }
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_GetApiHostWifi(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      // Same capacity-one disposer as GetApiHostMobile, again tracking only the returned Host.
      ObjectDisposer objects = new ObjectDisposer(1);
      try {
         // Same flow as GetApiHostMobile, differing only in the service method called and the
         // GetApiHostWifiResponse and GetApiHostWifiResult names; the key again comes from the
         // licenseId field.
         System.String systemApiKey = __Message.ReadAnsiString("licenseId");
         Host __Result = ((IRegistration)__Instance).GetApiHostWifi(systemApiKey);
         objects.Add(__Result);
         __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "GetApiHostWifi" + "Response");
         __Message.Write("GetApiHostWifiResult", __Result, typeof(Host), RemObjects.SDK.StreamingFormat.Default);
         __Message.FinalizeMessage();
         __oResponseOptions = ResponseOptions.roDefault;
      } finally {
         objects.Dispose();
      }
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_GetClients(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      ObjectDisposer objects = new ObjectDisposer(1);
      try {
         // The includeDeleted boolean is passed straight through as the only GetClients argument.
         System.Boolean isInternal = __Message.ReadBoolean("includeDeleted");
         Client[] __Result = ((IRegistration)__Instance).GetClients(isInternal);
         // The whole Client array is registered as one object with the disposer, so a capacity of
         // one still suffices.
         objects.Add(__Result);
         __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "GetClients" + "Response");
         // Written with declared type Client[], so the array travels as a single value in the
         // GetClientsResult field.
         __Message.Write("GetClientsResult", __Result, typeof(Client[]), RemObjects.SDK.StreamingFormat.Default);
         __Message.FinalizeMessage();
         __oResponseOptions = ResponseOptions.roDefault;
      } finally {
         objects.Dispose();
      }
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_GetRegistrationServer(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      ObjectDisposer objects = new ObjectDisposer(1);
      try {
         // Reads licenseId and returns a Host exactly like the two GetApiHost handlers, only
         // naming the reply GetRegistrationServerResponse with a GetRegistrationServerResult
         // field.
         System.String systemApiKey = __Message.ReadAnsiString("licenseId");
         Host __Result = ((IRegistration)__Instance).GetRegistrationServer(systemApiKey);
         objects.Add(__Result);
         __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "GetRegistrationServer" + "Response");
         __Message.Write("GetRegistrationServerResult", __Result, typeof(Host), RemObjects.SDK.StreamingFormat.Default);
         __Message.FinalizeMessage();
         __oResponseOptions = ResponseOptions.roDefault;
      } finally {
         objects.Dispose();
      }
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_RegisterNewServerPractice(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      ObjectDisposer objects = new ObjectDisposer(1);
      try {
         // Three inputs are read in sequence, the serialNumber string, the Server object in
         // newServer, then the practiceName string, and passed positionally as the first, second
         // and third arguments; keep this order in step with the client, since a sequential
         // message format takes fields by position.
         System.String practiceName = __Message.ReadAnsiString("serialNumber");
         Server newServer = (Server)__Message.Read("newServer", typeof(Server), StreamingFormat.Default);
         System.String serverType = __Message.ReadAnsiString("practiceName");
         // Here the disposer tracks the incoming Server rather than a result, because the reply
         // carries only a boolean and two strings.
         objects.Add(newServer);
         // userApiKey and userApiPin are out values set by the service. They travel back alongside
         // the boolean result.
         System.Boolean __Result = ((IRegistration)__Instance).RegisterNewServerPractice(practiceName, newServer, serverType, out System.String userApiKey, out System.String userApiPin);
         __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "RegisterNewServerPractice" + "Response");
         // Reply fields go out in a fixed sequence: the boolean under
         // RegisterNewServerPracticeResult, then the first out value under GUID, then the second
         // out value under message.
         __Message.WriteBoolean("RegisterNewServerPracticeResult", __Result);
         __Message.WriteAnsiString("GUID", userApiKey);
         __Message.WriteAnsiString("message", userApiPin);
         __Message.FinalizeMessage();
         __oResponseOptions = ResponseOptions.roDefault;
      } finally {
         // Releases the deserialized Server after the reply is finalized, or when the service call
         // or the writes throw after it was added.
         objects.Dispose();
      }
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_RegisterNewClient(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      // No disposer here: both inputs, machineName and machineUserName, and the result are plain
      // strings, so there is nothing to release.
      System.String userApiKey = __Message.ReadAnsiString("machineName");
      System.String userApiPin = __Message.ReadAnsiString("machineUserName");
      System.String __Result = ((IRegistration)__Instance).RegisterNewClient(userApiKey, userApiPin);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "RegisterNewClient" + "Response");
      // The string returned by RegisterNewClient is the only reply field.
      __Message.WriteAnsiString("RegisterNewClientResult", __Result);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_ServerHasBeenUpdated(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      // Reads hostGUID then newServerName and passes them as the two arguments; the service method
      // returns nothing to write.
      System.String hostGUID = __Message.ReadAnsiString("hostGUID");
      System.String version = __Message.ReadAnsiString("newServerName");
      ((IRegistration)__Instance).ServerHasBeenUpdated(hostGUID, version);
      // The empty reply frame goes back, so the waiting caller returns.
      __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "ServerHasBeenUpdated" + "Response");
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_RetrieveNewClientPin(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      // One clientUUID string goes in and one string comes back under RetrieveNewClientPinResult,
      // with no objects to dispose.
      System.String userApiKey = __Message.ReadAnsiString("clientUUID");
      System.String __Result = ((IRegistration)__Instance).RetrieveNewClientPin(userApiKey);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "RetrieveNewClientPin" + "Response");
      __Message.WriteAnsiString("RetrieveNewClientPinResult", __Result);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_UpdateServer(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      ObjectDisposer objects = new ObjectDisposer(1);
      try {
         // The Server is read from the field named oldServer; if the read itself throws, nothing
         // has been added and the finally block has nothing of this call's to release.
         Server server = (Server)__Message.Read("oldServer", typeof(Server), StreamingFormat.Default);
         objects.Add(server);
         // The boolean returned here is the whole reply, written under UpdateServerResult.
         System.Boolean __Result = ((IRegistration)__Instance).UpdateServer(server);
         __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "UpdateServer" + "Response");
         __Message.WriteBoolean("UpdateServerResult", __Result);
         __Message.FinalizeMessage();
         __oResponseOptions = ResponseOptions.roDefault;
      } finally {
         objects.Dispose();
      }
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_UpdatePracticeName(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      // Three string fields are read in sequence, hostGUID, machineUUID and practiceName, and
      // passed in that same order as the three call arguments.
      System.String userApiKey = __Message.ReadAnsiString("hostGUID");
      System.String userApiPin = __Message.ReadAnsiString("machineUUID");
      System.String practiceName = __Message.ReadAnsiString("practiceName");
      // This variant identifies the practice by user API key and PIN together.
      // UpdatePracticeName2 below takes the system API key alone.
      System.Boolean __Result = ((IRegistration)__Instance).UpdatePracticeName(userApiKey, userApiPin, practiceName);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "UpdatePracticeName" + "Response");
      // Only the boolean outcome goes back, under UpdatePracticeNameResult.
      __Message.WriteBoolean("UpdatePracticeNameResult", __Result);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_UpdatePracticeName2(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      // Two fields, machineUUID and practiceName, feed the two arguments in order; the boolean
      // comes back as UpdatePracticeName2Result.
      System.String systemApiKey = __Message.ReadAnsiString("machineUUID");
      System.String practiceName = __Message.ReadAnsiString("practiceName");
      System.Boolean __Result = ((IRegistration)__Instance).UpdatePracticeName2(systemApiKey, practiceName);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "UpdatePracticeName2" + "Response");
      __Message.WriteBoolean("UpdatePracticeName2Result", __Result);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_IsServerReachable(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      ObjectDisposer objects = new ObjectDisposer(1);
      try {
         // Like UpdateServer, reads the Server from oldServer and tracks it for disposal, then
         // reports a boolean under IsServerReachableResult.
         Server server = (Server)__Message.Read("oldServer", typeof(Server), StreamingFormat.Default);
         objects.Add(server);
         System.Boolean __Result = ((IRegistration)__Instance).IsServerReachable(server);
         __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "IsServerReachable" + "Response");
         __Message.WriteBoolean("IsServerReachableResult", __Result);
         __Message.FinalizeMessage();
         __oResponseOptions = ResponseOptions.roDefault;
      } finally {
         objects.Dispose();
      }
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_IsClientReachable(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      // Only the clientUUID string is read; the boolean answer is written under
      // IsClientReachableResult with no disposer needed.
      System.String systemApiKey = __Message.ReadAnsiString("clientUUID");
      System.Boolean __Result = ((IRegistration)__Instance).IsClientReachable(systemApiKey);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "IsClientReachable" + "Response");
      __Message.WriteBoolean("IsClientReachableResult", __Result);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_RetrieveHostGUIDForServerFromInternet(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      ObjectDisposer objects = new ObjectDisposer(1);
      try {
         // Again the Server comes from oldServer and is the only tracked object; the reply is a
         // single string under RetrieveHostGUIDForServerFromInternetResult.
         Server server = (Server)__Message.Read("oldServer", typeof(Server), StreamingFormat.Default);
         objects.Add(server);
         System.String __Result = ((IRegistration)__Instance).RetrieveHostGUIDForServerFromInternet(server);
         __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "RetrieveHostGUIDForServerFromInternet" + "Response");
         __Message.WriteAnsiString("RetrieveHostGUIDForServerFromInternetResult", __Result);
         __Message.FinalizeMessage();
         __oResponseOptions = ResponseOptions.roDefault;
      } finally {
         objects.Dispose();
      }
   }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public static void Invoke_DoesServerHostGUIDExist(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) { 
      // Takes the hostGUID string and returns the service's boolean answer under
      // DoesServerHostGUIDExistResult.
      System.String hostGUID = __Message.ReadAnsiString("hostGUID");
      System.Boolean __Result = ((IRegistration)__Instance).DoesServerHostGUIDExist(hostGUID);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "Response", "", "DoesServerHostGUIDExist" + "Response");
      __Message.WriteBoolean("DoesServerHostGUIDExistResult", __Result);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
   }
}

}
