namespace Dalledex.Api
{
	using System;
	
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	/// <summary>
	/// Interface CALVEZASpecific: the host information of the mobile API server ("MSL" is the
	/// product's older name).
	/// </summary>
	[InterfaceAttribute("CALVEZASpecific")]
	public interface IMSLSpecific : IROService
	{
		string GetHostGUID();
		string GetLocalIP();
		string GetExternalIP();
		int GetExternalPort();
		string GetAPIVersion();
		int GetNumberOfPracticesLoaded();
		bool ClearAndDeleteAllPracticeKeys();
	}
	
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
			bool __result = __localMessage.ReadBoolean("Result");
			__localMessage.Clear();
			return __result;
		}
	}
}

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true )]
  [global::RemObjects.SDK.Server.Invoker]
  public class CALVEZASpecific_Invoker : global::RemObjects.SDK.Server.Invoker
  {
    public CALVEZASpecific_Invoker() : base()
    {
    }

    /// <summary>
    /// Starts the response to aMethod; the caller writes the "Result" field and finalizes it.
    /// </summary>
    private static void StartResponse( global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, string aMethod, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "CALVEZASpecific", aMethod + "Response" );
      __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
    }

    public static void Invoke_GetHostGUID( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      string Result = ((IMSLSpecific)__Instance).GetHostGUID();
      StartResponse( __Message, __ServerChannelInfo, "GetHostGUID", out __oResponseOptions );
      __Message.WriteAnsiString( "Result", Result );
      __Message.FinalizeMessage();
    }

    public static void Invoke_GetLocalIP( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      string Result = ((IMSLSpecific)__Instance).GetLocalIP();
      StartResponse( __Message, __ServerChannelInfo, "GetLocalIP", out __oResponseOptions );
      __Message.WriteAnsiString( "Result", Result );
      __Message.FinalizeMessage();
    }

    public static void Invoke_GetExternalIP( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      string Result = ((IMSLSpecific)__Instance).GetExternalIP();
      StartResponse( __Message, __ServerChannelInfo, "GetExternalIP", out __oResponseOptions );
      __Message.WriteAnsiString( "Result", Result );
      __Message.FinalizeMessage();
    }

    public static void Invoke_GetExternalPort( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      int Result = ((IMSLSpecific)__Instance).GetExternalPort();
      StartResponse( __Message, __ServerChannelInfo, "GetExternalPort", out __oResponseOptions );
      __Message.WriteInt32( "Result", Result );
      __Message.FinalizeMessage();
    }

    public static void Invoke_GetAPIVersion( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      string Result = ((IMSLSpecific)__Instance).GetAPIVersion();
      StartResponse( __Message, __ServerChannelInfo, "GetAPIVersion", out __oResponseOptions );
      __Message.WriteAnsiString( "Result", Result );
      __Message.FinalizeMessage();
    }

    public static void Invoke_GetNumberOfPracticesLoaded( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      int Result = ((IMSLSpecific)__Instance).GetNumberOfPracticesLoaded();
      StartResponse( __Message, __ServerChannelInfo, "GetNumberOfPracticesLoaded", out __oResponseOptions );
      __Message.WriteInt32( "Result", Result );
      __Message.FinalizeMessage();
    }

    public static void Invoke_ClearAndDeleteAllPracticeKeys( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      bool Result = ((IMSLSpecific)__Instance).ClearAndDeleteAllPracticeKeys();
      StartResponse( __Message, __ServerChannelInfo, "ClearAndDeleteAllPracticeKeys", out __oResponseOptions );
      __Message.WriteBoolean( "Result", Result );
      __Message.FinalizeMessage();
    }
  }
}
