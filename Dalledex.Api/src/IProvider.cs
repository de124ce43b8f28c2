namespace Dalledex.Api
{
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	/// <summary>
	/// Interface Provider
	/// </summary>
	[InterfaceAttribute("Provider", ClassID="{04f1eb33-47a6-4994-b81f-bce38665ac0c}")]
	public interface IProvider : IROService
	{
		/// <summary>
		/// Method GetMailboxFoldersInfo
		/// </summary>
		MailboxFolderInfo1[] GetMailboxFoldersInfo(string apiKey, int providerId);
		
		/// <summary>
		/// Method GetMailboxItems
		/// </summary>
		FolderItemInfo1[] GetMailboxItems(string apiKey, MailboxFolderTypeEnum folderType);
		
		/// <summary>
		/// Method GetMessage
		/// </summary>
		MessageInfo1 GetMessage(string apiKey, long messageId);
		
		/// <summary>
		/// Method SendMessage
		/// </summary>
		void SendMessage(string apiKey, MessageInfo1 message);
	}
}
