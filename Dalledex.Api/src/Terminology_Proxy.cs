/*
 * Exposes the remote terminology search as a blocking call plus a factory. SearchTerminology
 * writes the API key, search text, search type and domain into a request for service DalledexApi,
 * then finalizes and dispatches it synchronously. It then reads the Terms array from the same
 * message and clears it. CoTerminology returns these proxies typed as ITerminology.
 */
namespace Dalledex.Api
{
	using System;
	
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	/// <summary>
	/// The attribute makes the debugger step over the proxy's members rather than into them.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class Terminology_Proxy : Proxy, ITerminology
	{
		
		public Terminology_Proxy(IMessage aMessage, IClientChannel aClientChannel) : 
				base(aMessage, aClientChannel)
		{
		}
		
		public Terminology_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
				base(aMessage, aClientChannel, aOverrideInterfaceName)
		{
		}
		
		public Terminology_Proxy(IRemoteService aRemoteService) : 
				base(aRemoteService)
		{
		}
		
		public Terminology_Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : 
				base(aRemoteService, aOverrideInterfaceName)
		{
		}
		
		public Terminology_Proxy(Uri aUri) : 
				base(aUri)
		{
		}
		
		public Terminology_Proxy(string aUrl) : 
				base(aUrl)
		{
		}
		
		protected override string __GetInterfaceName()
		{
            return "Terminology";
		}
		
		public virtual TerminologyInfo1[] SearchTerminology(string apiKey, string searchString, TerminologySearchTypeEnum searchType, TerminologyDomainEnum terminologyDomain)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "SearchTerminology");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			__localMessage.WriteAnsiString("searchString", searchString);
			// Both enums are streamed through Write with their declared enum types, searchType
			// before terminologyDomain, matching the parameter order of the method.
			__localMessage.Write("searchType", searchType, typeof(TerminologySearchTypeEnum), StreamingFormat.Default);
			__localMessage.Write("terminologyDomain", terminologyDomain, typeof(TerminologyDomainEnum), StreamingFormat.Default);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			// The reply name Terms is a string that the compiler cannot check against the name the
			// service writes.
			TerminologyInfo1[] __result = (TerminologyInfo1[])__localMessage.Read("Terms", typeof(TerminologyInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
	}
	
	/// <summary>
	/// Each Create overload forwards to the Terminology_Proxy constructor with the same arguments,
	/// and none takes an override interface name.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class CoTerminology
	{
		
		public static ITerminology Create(IMessage aMessage, IClientChannel aClientChannel)
		{
			return new Terminology_Proxy(aMessage, aClientChannel);
		}
		
		public static ITerminology Create(IRemoteService aRemoteService)
		{
			return new Terminology_Proxy(aRemoteService);
		}
		
		public static ITerminology Create(Uri aUri)
		{
			return new Terminology_Proxy(aUri);
		}
		
		public static ITerminology Create(string aUrl)
		{
			return new Terminology_Proxy(aUrl);
		}
	}
	
}
