/*
 * Client side of the CALVEZASpecific service, typed as IMSLSpecific like the server class. Every
 * public method goes through __Call, which sends a parameterless request and returns the message
 * object holding the reply. The method then reads the Result field with the reader for its return
 * type and clears the message.
 */
namespace Dalledex.Api
{
	using System;
	
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	/// <summary>
	/// Client-side proxy for the CALVEZASpecific service; none of its calls takes parameters.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class CALVEZASpecific_Proxy : Proxy, IMSLSpecific
	{
		
		public CALVEZASpecific_Proxy(IMessage aMessage, IClientChannel aClientChannel) : 
				base(aMessage, aClientChannel)
		{
		}
		
		public CALVEZASpecific_Proxy(IRemoteService aRemoteService) : 
				base(aRemoteService)
		{
		}
		
		public CALVEZASpecific_Proxy(Uri aUri) : 
				base(aUri)
		{
		}
		
		public CALVEZASpecific_Proxy(string aUrl) : 
				base(aUrl)
		{
		}
		
		protected override string __GetInterfaceName()
		{
			// Must equal CALVEZASpecific, the service name that CALVEZASpecific_Invoker writes
			// into its responses.
			return "CALVEZASpecific";
		}
		
		/// <summary>
		/// Sends the parameterless request aMethod and leaves the reply in the returned message.
		/// </summary>
		private IMessage __Call(string aMethod)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), aMethod);
			__localMessage.FinalizeMessage();
			// The reply is read from this same message object after Dispatch, which is why it is
			// returned instead of a new one.
			__ClientChannel.Dispatch(__localMessage);
			return __localMessage;
		}
		
		public virtual string GetHostGUID()
		{
			IMessage __localMessage = __Call("GetHostGUID");
			string __result = __localMessage.ReadAnsiString("Result");
			__localMessage.Clear();
			return __result;
		}
		
		public virtual string GetLocalIP()
		{
			IMessage __localMessage = __Call("GetLocalIP");
			string __result = __localMessage.ReadAnsiString("Result");
			__localMessage.Clear();
			return __result;
		}
		
		public virtual string GetExternalIP()
		{
			IMessage __localMessage = __Call("GetExternalIP");
			string __result = __localMessage.ReadAnsiString("Result");
			__localMessage.Clear();
			return __result;
		}
		
		public virtual int GetExternalPort()
		{
			IMessage __localMessage = __Call("GetExternalPort");
			// The server writes this value with WriteInt32; -1 means no external port is stored.
			int __result = __localMessage.ReadInt32("Result");
			__localMessage.Clear();
			return __result;
		}
		
		public virtual string GetAPIVersion()
		{
			IMessage __localMessage = __Call("GetAPIVersion");
			string __result = __localMessage.ReadAnsiString("Result");
			__localMessage.Clear();
			return __result;
		}
		
		public virtual int GetNumberOfPracticesLoaded()
		{
			IMessage __localMessage = __Call("GetNumberOfPracticesLoaded");
			int __result = __localMessage.ReadInt32("Result");
			__localMessage.Clear();
			return __result;
		}
		
		public virtual bool ClearAndDeleteAllPracticeKeys()
		{
			IMessage __localMessage = __Call("ClearAndDeleteAllPracticeKeys");
			// false means the server failed to delete the practice keys and logged the error.
			bool __result = __localMessage.ReadBoolean("Result");
			__localMessage.Clear();
			return __result;
		}
	}
}
