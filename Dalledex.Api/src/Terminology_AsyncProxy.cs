/*
 * Asynchronous client proxy for the Terminology service using the Begin/End pattern.
 * BeginSearchTerminology writes the request and passes it to the channel's AsyncDispatch together
 * with the caller's callback and user data. EndSearchTerminology takes the IAsyncResult that call
 * returned, gets the reply message from it and reads the Terms array.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Api {
  /// <remarks/>
public class Terminology_AsyncProxy : AsyncProxy, ITerminology_Async, IROService_Async, IROService {
  
  /// <remarks />
  public Terminology_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
  }
  
  /// <remarks />
  public Terminology_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Terminology_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) {
  }

  /// <remarks />
  public Terminology_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Terminology_AsyncProxy(System.Uri aUri) : base(aUri) {
  }

  /// <remarks />
  public Terminology_AsyncProxy(string aUrl) : base(aUrl) {
  }

      /// <summary>
      /// This is the base interface name; the request itself uses __GetActiveInterfaceName, which
      /// the override constructors can influence through the base.
      /// </summary>
      protected override string __GetInterfaceName() {
          return "Terminology";
      }

	/// <remarks />
    public virtual System.IAsyncResult BeginSearchTerminology(String apiKey, String searchString, TerminologySearchTypeEnum searchType, TerminologyDomainEnum terminologyDomain, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "SearchTerminology");
      // These are the parameter names Terminology_Invoker reads: apiKey, searchString, searchType
      // and terminologyDomain.
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteAnsiString("searchString", searchString);
      __Message.Write("searchType", searchType, typeof(TerminologySearchTypeEnum), StreamingFormat.Default);
      __Message.Write("terminologyDomain", terminologyDomain, typeof(TerminologyDomainEnum), StreamingFormat.Default);
      __Message.FinalizeMessage();
      // Returns without waiting for the reply; the caller later passes the returned IAsyncResult
      // to EndSearchTerminology.
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  TerminologyInfo1[]  EndSearchTerminology(System.IAsyncResult __AsyncResult) {
      // The cast works only for an IClientAsyncResult, so pass the object that
      // BeginSearchTerminology returned. Any other IAsyncResult throws InvalidCastException.
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		TerminologyInfo1[]  __Result = ((TerminologyInfo1[] ) (__Message.Read("Terms", typeof(TerminologyInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
  }
}
