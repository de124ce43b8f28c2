/*
 * Lets a client call the remote Authentication interface of the DalledexApi service
 * asynchronously, as Begin/End pairs. Each Begin method builds a request on the message from
 * __GetMessage, writes its arguments by name, finalizes it, and returns the IAsyncResult from the
 * channel's AsyncDispatch. The matching End method reads the reply from the message that result
 * carries, then clears it.
 */
namespace Dalledex.Api
{
	using System;
	
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class Authentication_AsyncProxy : AsyncProxy, IAuthentication_Async
	{
		
		public Authentication_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : 
				base(aMessage, aClientChannel)
		{
		}
		
		public Authentication_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
				base(aMessage, aClientChannel, aOverrideInterfaceName)
		{
		}
		
		public Authentication_AsyncProxy(IRemoteService aRemoteService) : 
				base(aRemoteService)
		{
		}
		
		public Authentication_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : 
				base(aRemoteService, aOverrideInterfaceName)
		{
		}
		
		public Authentication_AsyncProxy(Uri aUri) : 
				base(aUri)
		{
		}
		
		public Authentication_AsyncProxy(string aUrl) : 
				base(aUrl)
		{
		}
		
		/// <summary>
		/// Fixed interface name. Requests take theirs from __GetActiveInterfaceName, and the
		/// constructors with aOverrideInterfaceName pass an alternative name to the base.
		/// </summary>
		protected override string __GetInterfaceName()
		{
            return "Authentication";
		}
		
		public virtual IAsyncResult BeginLogin1(string apiKey, PracticeInfo1 practiceInfo, string userId, string password, AsyncCallback __Callback, object __UserData)
		{
			IMessage __localMessage = __GetMessage();
			// The request targets service DalledexApi and method Login1, and the parameters must
			// be written after this call and before FinalizeMessage.
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "Login1");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			__localMessage.Write("practiceInfo", practiceInfo, typeof(PracticeInfo1), StreamingFormat.Default);
			__localMessage.WriteAnsiString("userId", userId);
			__localMessage.WriteAnsiString("password", password);
			__localMessage.FinalizeMessage();
			// Returns as soon as the request is handed off, and the reply is read later in
			// EndLogin1 from the message this IAsyncResult carries.
			return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
		}
		
		public virtual UserInfo1 EndLogin1(System.IAsyncResult __AsyncResult)
		{
			// The cast throws InvalidCastException if the argument is not an IClientAsyncResult,
			// so pass the value returned by BeginLogin1.
			IMessage __localMessage = ((IClientAsyncResult)__AsyncResult).Message;
			UserInfo1 __result = (UserInfo1)__localMessage.Read("userInfo", typeof(UserInfo1), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
		
		public virtual IAsyncResult BeginGetPracticeList1(string apiKey, AsyncCallback __Callback, object __UserData)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetPracticeList1");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			__localMessage.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
		}
		
		public virtual PracticeInfo1[] EndGetPracticeList1(System.IAsyncResult __AsyncResult)
		{
			IMessage __localMessage = ((IClientAsyncResult)__AsyncResult).Message;
			PracticeInfo1[] __result = (PracticeInfo1[])__localMessage.Read("PracticeList", typeof(PracticeInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
	}
}
