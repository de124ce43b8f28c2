/*
 * Client-side asynchronous proxy for the "Provider" service. Each call is split into a Begin
 * method, which writes the request and dispatches it on the client channel, and an End method,
 * which reads the reply from the completed result. Every Begin must be matched by the
 * corresponding End, passing the IAsyncResult that Begin returned. The constructors only forward a
 * message/channel pair, a remote service, or a URL to AsyncProxy, optionally with an interface
 * name to use instead of the default.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Api {
  /// <remarks/>
public class Provider_AsyncProxy : AsyncProxy, IProvider_Async, IROService_Async, IROService {
  
  /// <remarks />
  public Provider_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
  }
  
  /// <remarks />
  public Provider_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Provider_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) {
  }

  /// <remarks />
  public Provider_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Provider_AsyncProxy(System.Uri aUri) : base(aUri) {
  }

  /// <remarks />
  public Provider_AsyncProxy(string aUrl) : base(aUrl) {
  }

      /// <summary>
      /// Returns "Provider", the same name the server class registers in its ServiceAttribute.
      /// </summary>
      protected override string __GetInterfaceName() {
          return "Provider";
      }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetMailboxFoldersInfo(String apiKey, int providerId, System.AsyncCallback __Callback, object __UserData) {
      // Each Begin method takes a message from the proxy, and sets its target to the "DalledexApi"
      // library, the active interface name and the method name. It then writes the arguments by
      // name and finalizes the message before dispatching.
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMailboxFoldersInfo");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteInt32("providerId", providerId);
      // FinalizeMessage must come after the last argument is written and before AsyncDispatch
      // sends the message.
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  MailboxFolderInfo1[]  EndGetMailboxFoldersInfo(System.IAsyncResult __AsyncResult) {
      // The cast requires the result to come from this proxy's channel. Any other IAsyncResult
      // throws InvalidCastException.
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		MailboxFolderInfo1[]  __Result = ((MailboxFolderInfo1[] ) (__Message.Read("MailboxFoldersInfo", typeof(MailboxFolderInfo1[]), StreamingFormat.Default)));
      // The reply is read before Clear, because Clear discards the message contents. The name
      // "MailboxFoldersInfo" must match the name the server writes.
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetMailboxItems(String apiKey, MailboxFolderTypeEnum folderType, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMailboxItems");
      __Message.WriteAnsiString("apiKey", apiKey);
      // The enum has no dedicated write method, so it goes through the general Write with its type
      // and default streaming format.
      __Message.Write("folderType", folderType, typeof(MailboxFolderTypeEnum), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  FolderItemInfo1[]  EndGetMailboxItems(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		FolderItemInfo1[]  __Result = ((FolderItemInfo1[] ) (__Message.Read("FolderItems", typeof(FolderItemInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetMessage(String apiKey, long messageId, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMessage");
      __Message.WriteAnsiString("apiKey", apiKey);
      // messageId is sent as Int64, which matches its long parameter type.
      __Message.WriteInt64("messageId", messageId);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  MessageInfo1  EndGetMessage(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		// The reply is read under the name "MessageInfo" and cast to MessageInfo1.
      		MessageInfo1  __Result = ((MessageInfo1 ) (__Message.Read("MessageInfo", typeof(MessageInfo1), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginSendMessage(String apiKey, MessageInfo1 message, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "SendMessage");
      __Message.WriteAnsiString("apiKey", apiKey);
      // The message object is sent through the general Write as a complex type, which streams it
      // with its own WriteComplex logic.
      __Message.Write("message", message, typeof(MessageInfo1), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
	/// <remarks />
	public virtual void EndSendMessage(System.IAsyncResult __AsyncResult) {
      // SendMessage has no result to read, so End only retrieves the message and clears it.
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      __Message.Clear();
	}
  }
}
