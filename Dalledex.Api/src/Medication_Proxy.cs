/*
 * Makes the remote Medication search callable as an ordinary blocking method, plus a factory.
 * Search writes the API key and search text into a request for service DalledexApi and dispatches
 * it synchronously. It then reads the MedicationSearchResults value from the same message and
 * clears it before returning. CoMedication builds proxies from a message and channel, a remote
 * service, a Uri or a URL string, typed as IMedication.
 */
namespace Dalledex.Api
{
	using System;
	
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class Medication_Proxy : Proxy, IMedication
	{
		
		public Medication_Proxy(IMessage aMessage, IClientChannel aClientChannel) : 
				base(aMessage, aClientChannel)
		{
		}
		
		public Medication_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
				base(aMessage, aClientChannel, aOverrideInterfaceName)
		{
		}
		
		public Medication_Proxy(IRemoteService aRemoteService) : 
				base(aRemoteService)
		{
		}
		
		public Medication_Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : 
				base(aRemoteService, aOverrideInterfaceName)
		{
		}
		
		public Medication_Proxy(Uri aUri) : 
				base(aUri)
		{
		}
		
		public Medication_Proxy(string aUrl) : 
				base(aUrl)
		{
		}
		
		protected override string __GetInterfaceName()
		{
            return "Medication";
		}
		
		public virtual MedicationInfo1[] Search(string apiKey, string searchString)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "Search");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			__localMessage.WriteAnsiString("searchString", searchString);
			__localMessage.FinalizeMessage();
			// Blocks until the reply arrives. The reply is read back from this same message
			// object, so Read must come after Dispatch.
			__ClientChannel.Dispatch(__localMessage);
			MedicationInfo1[] __result = (MedicationInfo1[])__localMessage.Read("MedicationSearchResults", typeof(MedicationInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
	}
	
	/// <summary>
	/// Its Create overloads mirror four of the proxy's constructors, and the override-name
	/// constructors have no factory counterpart.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class CoMedication
	{
		
		public static IMedication Create(IMessage aMessage, IClientChannel aClientChannel)
		{
			return new Medication_Proxy(aMessage, aClientChannel);
		}
		
		public static IMedication Create(IRemoteService aRemoteService)
		{
			return new Medication_Proxy(aRemoteService);
		}
		
		public static IMedication Create(Uri aUri)
		{
			return new Medication_Proxy(aUri);
		}
		
		public static IMedication Create(string aUrl)
		{
			return new Medication_Proxy(aUrl);
		}
	}
	
}
