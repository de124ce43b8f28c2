/*
 * Exposes the remote Practice interface as blocking calls. They list practices, the providers of
 * one practice, patients matching a name and birth date, and message recipients. Each method
 * writes the API key and its arguments into a request for service DalledexApi, finalizes it and
 * dispatches it synchronously. It then reads the named reply array from the same message and
 * clears it. CoPractice returns these proxies typed as IPractice.
 */
namespace Dalledex.Api
{
	using System;
	
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class Practice_Proxy : Proxy, IPractice
	{
		
		public Practice_Proxy(IMessage aMessage, IClientChannel aClientChannel) : 
				base(aMessage, aClientChannel)
		{
		}
		
		public Practice_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
				base(aMessage, aClientChannel, aOverrideInterfaceName)
		{
		}
		
		public Practice_Proxy(IRemoteService aRemoteService) : 
				base(aRemoteService)
		{
		}
		
		public Practice_Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : 
				base(aRemoteService, aOverrideInterfaceName)
		{
		}
		
		public Practice_Proxy(Uri aUri) : 
				base(aUri)
		{
		}
		
		public Practice_Proxy(string aUrl) : 
				base(aUrl)
		{
		}
		
		protected override string __GetInterfaceName()
		{
            return "Practice";
		}
		
		public virtual PracticeInfo1[] GetPracticeList1(string apiKey)
		{
			IMessage __localMessage = __GetMessage();
			// The same operation name and reply name PracticeList appear on the Authentication
			// async proxy, but this request goes to the Practice interface and blocks.
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetPracticeList1");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			PracticeInfo1[] __result = (PracticeInfo1[])__localMessage.Read("PracticeList", typeof(PracticeInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
		
		public virtual ProviderInfo1[] GetProviderList1(string apiKey, PracticeInfo1 practiceInfo)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetProviderList1");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			// The practice is sent as a whole PracticeInfo1 through Write with its type, so an
			// element returned by GetPracticeList1 can be passed straight back.
			__localMessage.Write("practiceInfo", practiceInfo, typeof(PracticeInfo1), StreamingFormat.Default);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			ProviderInfo1[] __result = (ProviderInfo1[])__localMessage.Read("ProviderList", typeof(ProviderInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
		
		public virtual PatientInfo1[] GetPatientList1(string apiKey, string lastName, string firstName, string dateOfBirth)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetPatientList1");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			// lastName, firstName and dateOfBirth are written in that order, all as strings, and
			// the proxy does no checking or formatting of the date text.
			__localMessage.WriteAnsiString("lastName", lastName);
			__localMessage.WriteAnsiString("firstName", firstName);
			__localMessage.WriteAnsiString("dateOfBirth", dateOfBirth);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			// The reply is read only after Dispatch returns, from the same message the request was
			// built in, under the name PatientList.
			PatientInfo1[] __result = (PatientInfo1[])__localMessage.Read("PatientList", typeof(PatientInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
		
		public virtual MessageRecipientInfo1[] GetMessageRecipientList(string apiKey)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMessageRecipientList");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			// Only the API key is sent, and the recipient array is read under the name
			// MessageRecipients.
			MessageRecipientInfo1[] __result = (MessageRecipientInfo1[])__localMessage.Read("MessageRecipients", typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
	}
	
	/// <summary>
	/// Each Create overload forwards its arguments to the matching Practice_Proxy constructor, and
	/// no overload takes an override interface name.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class CoPractice
	{
		
		public static IPractice Create(IMessage aMessage, IClientChannel aClientChannel)
		{
			return new Practice_Proxy(aMessage, aClientChannel);
		}
		
		public static IPractice Create(IRemoteService aRemoteService)
		{
			return new Practice_Proxy(aRemoteService);
		}
		
		public static IPractice Create(Uri aUri)
		{
			return new Practice_Proxy(aUri);
		}
		
		public static IPractice Create(string aUrl)
		{
			return new Practice_Proxy(aUrl);
		}
	}
	
}
