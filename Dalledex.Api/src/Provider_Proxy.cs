/*
 * Exposes the remote Provider interface as blocking calls for a provider's mailbox: listing
 * folders, listing the items of a folder type, fetching one message and sending one. Each method
 * builds a request for service DalledexApi on the message from __GetMessage, writes the API key
 * and arguments, finalizes and dispatches synchronously. It reads the named reply where there is
 * one, then clears the message. CoProvider returns these proxies typed as IProvider.
 */
namespace Dalledex.Api
{
	using System;
	
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class Provider_Proxy : Proxy, IProvider
	{
		
		public Provider_Proxy(IMessage aMessage, IClientChannel aClientChannel) : 
				base(aMessage, aClientChannel)
		{
		}
		
		public Provider_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
				base(aMessage, aClientChannel, aOverrideInterfaceName)
		{
		}
		
		public Provider_Proxy(IRemoteService aRemoteService) : 
				base(aRemoteService)
		{
		}
		
		public Provider_Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : 
				base(aRemoteService, aOverrideInterfaceName)
		{
		}
		
		public Provider_Proxy(Uri aUri) : 
				base(aUri)
		{
		}
		
		public Provider_Proxy(string aUrl) : 
				base(aUrl)
		{
		}
		
		protected override string __GetInterfaceName()
		{
            return "Provider";
		}
		
		public virtual MailboxFolderInfo1[] GetMailboxFoldersInfo(string apiKey, int providerId)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMailboxFoldersInfo");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			// providerId goes out as a 32-bit integer, and the folder list comes back under the
			// name MailboxFoldersInfo.
			__localMessage.WriteInt32("providerId", providerId);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			MailboxFolderInfo1[] __result = (MailboxFolderInfo1[])__localMessage.Read("MailboxFoldersInfo", typeof(MailboxFolderInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
		
		public virtual FolderItemInfo1[] GetMailboxItems(string apiKey, MailboxFolderTypeEnum folderType)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMailboxItems");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			// The folder type enum is streamed through Write with its enum type rather than as a
			// plain integer, and no providerId is sent with this request.
			__localMessage.Write("folderType", folderType, typeof(MailboxFolderTypeEnum), StreamingFormat.Default);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			FolderItemInfo1[] __result = (FolderItemInfo1[])__localMessage.Read("FolderItems", typeof(FolderItemInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
		
		/// <summary>
		/// This remote GetMessage fetches one mailbox message. It is distinct from the base class's
		/// __GetMessage, which supplies the request message object used on the next line.
		/// </summary>
		public virtual MessageInfo1 GetMessage(string apiKey, long messageId)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMessage");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			// Message ids are 64-bit and written with WriteInt64, unlike the 32-bit ids used by
			// the other calls.
			__localMessage.WriteInt64("messageId", messageId);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			MessageInfo1 __result = (MessageInfo1)__localMessage.Read("MessageInfo", typeof(MessageInfo1), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
		
		public virtual void SendMessage(string apiKey, MessageInfo1 message)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "SendMessage");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			// The whole MessageInfo1 is streamed with its declared type.
			__localMessage.Write("message", message, typeof(MessageInfo1), StreamingFormat.Default);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			// No reply value is read for SendMessage, and the message is cleared once Dispatch
			// returns.
			__localMessage.Clear();
		}
	}
	
	/// <summary>
	/// Each Create overload forwards to the Provider_Proxy constructor with the same arguments.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class CoProvider
	{
		
		public static IProvider Create(IMessage aMessage, IClientChannel aClientChannel)
		{
			return new Provider_Proxy(aMessage, aClientChannel);
		}
		
		public static IProvider Create(IRemoteService aRemoteService)
		{
			return new Provider_Proxy(aRemoteService);
		}
		
		public static IProvider Create(Uri aUri)
		{
			return new Provider_Proxy(aUri);
		}
		
		public static IProvider Create(string aUrl)
		{
			return new Provider_Proxy(aUrl);
		}
	}
	
}
