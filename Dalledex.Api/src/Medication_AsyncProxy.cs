/*
 * Client-side asynchronous proxy for the remote Medication interface's Search operation.
 * BeginSearch writes apiKey and searchString into a request message taken from the AsyncProxy base
 * and starts it through the client channel's AsyncDispatch. EndSearch takes the IAsyncResult that
 * came back, reads the MedicationSearchResults array from its message, clears the message and
 * returns the array.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Api {
  /// <remarks/>
public class Medication_AsyncProxy : AsyncProxy, IMedication_Async, IROService_Async, IROService {
  
  /// <remarks />
  public Medication_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
  }
  
  /// <remarks />
  public Medication_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Medication_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) {
  }

  /// <remarks />
  public Medication_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Medication_AsyncProxy(System.Uri aUri) : base(aUri) {
  }

  /// <remarks />
  public Medication_AsyncProxy(string aUrl) : base(aUrl) {
  }

      protected override string __GetInterfaceName() {
          return "Medication";
      }

	/// <remarks />
    public virtual System.IAsyncResult BeginSearch(String apiKey, String searchString, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      // Writes must come between InitializeRequestMessage and FinalizeMessage. The names apiKey
      // and searchString are the keys that Medication_Invoker.Invoke_Search reads the arguments
      // back by.
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "Search");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteAnsiString("searchString", searchString);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  MedicationInfo1[]  EndSearch(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		// The reply field name MedicationSearchResults matches the name that the invoker
      		// writes into SearchResponse.
      		MedicationInfo1[]  __Result = ((MedicationInfo1[] ) (__Message.Read("MedicationSearchResults", typeof(MedicationInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
  }
}
