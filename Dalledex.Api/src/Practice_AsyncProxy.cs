/*
 * Calls the Practice interface asynchronously from the client. Each Begin method takes a message
 * from the base class and initializes it as a request for an operation on the active interface. It
 * writes the arguments by name, finalizes the message and hands it to the channel's AsyncDispatch,
 * returning the IAsyncResult. The matching End method takes that IAsyncResult back, reads the
 * result from the response message under the name the server writes it, clears the message and
 * returns the result. The constructors only pass a message and channel, a remote service, or a
 * URL, optionally with an interface name override, to the base class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Api {
  /// <remarks/>
public class Practice_AsyncProxy : AsyncProxy, IPractice_Async, IROService_Async, IROService {
  
  /// <remarks />
  public Practice_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
  }
  
  /// <remarks />
  public Practice_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Practice_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) {
  }

  /// <remarks />
  public Practice_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Practice_AsyncProxy(System.Uri aUri) : base(aUri) {
  }

  /// <remarks />
  public Practice_AsyncProxy(string aUrl) : base(aUrl) {
  }

      /// <summary>
      /// The default interface name. It matches the "Practice" interface the server answers under,
      /// while requests address __GetActiveInterfaceName() instead of this value directly.
      /// </summary>
      protected override string __GetInterfaceName() {
          return "Practice";
      }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetPracticeList1(String apiKey, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      // "DalledexApi" is the service library name and "GetPracticeList1" the operation name. Both
      // must match the server's definition exactly, since the server dispatches on these strings
      // and not on the C# method.
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetPracticeList1");
      // Written as an ANSI string because the server reads "apiKey" with ReadAnsiString.
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.FinalizeMessage();
      // Returns without waiting for the reply; __Callback and __UserData pass through to the
      // channel unchanged.
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  PracticeInfo1[]  EndGetPracticeList1(System.IAsyncResult __AsyncResult) {
      // The cast requires an IAsyncResult produced by a Begin call on this proxy's channel; any
      // other object throws InvalidCastException.
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		// "PracticeList" must equal the name the server's invoker writes the result under.
      		PracticeInfo1[]  __Result = ((PracticeInfo1[] ) (__Message.Read("PracticeList", typeof(PracticeInfo1[]), StreamingFormat.Default)));
      // The result is read before Clear, which discards the message contents so the message can be
      // used again.
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetProviderList1(String apiKey, PracticeInfo1 practiceInfo, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetProviderList1");
      __Message.WriteAnsiString("apiKey", apiKey);
      // The complex argument is written with StreamingFormat.Default; the server reads it back
      // with StreamingFormat.Auto.
      __Message.Write("practiceInfo", practiceInfo, typeof(PracticeInfo1), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  ProviderInfo1[]  EndGetProviderList1(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		// Read under "ProviderList", the name the server's invoker uses.
      		ProviderInfo1[]  __Result = ((ProviderInfo1[] ) (__Message.Read("ProviderList", typeof(ProviderInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetPatientList1(String apiKey, String lastName, String firstName, String dateOfBirth, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetPatientList1");
      // The four strings are written in the order apiKey, lastName, firstName, dateOfBirth, the
      // same order the server reads them. dateOfBirth is sent as a plain string, with no parsing
      // here.
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteAnsiString("lastName", lastName);
      __Message.WriteAnsiString("firstName", firstName);
      __Message.WriteAnsiString("dateOfBirth", dateOfBirth);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  PatientInfo1[]  EndGetPatientList1(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		PatientInfo1[]  __Result = ((PatientInfo1[] ) (__Message.Read("PatientList", typeof(PatientInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetMessageRecipientList(String apiKey, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMessageRecipientList");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  MessageRecipientInfo1[]  EndGetMessageRecipientList(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		// The result name is "MessageRecipients", which differs from the operation name, so it
      		// cannot be derived from it.
      		MessageRecipientInfo1[]  __Result = ((MessageRecipientInfo1[] ) (__Message.Read("MessageRecipients", typeof(MessageRecipientInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
  }
}
