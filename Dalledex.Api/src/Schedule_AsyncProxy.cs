/*
 * Lets a client call the remote Schedule interface asynchronously, to read a provider's
 * appointments in a date range and to add an appointment. Each Begin method writes the API key and
 * arguments into a request for service DalledexApi, finalizes it, and returns the IAsyncResult
 * from the channel's AsyncDispatch. The End method of the same operation reads the reply from the
 * message that result carries, then clears it.
 */
namespace Dalledex.Api
{
	using System;
	
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class Schedule_AsyncProxy : AsyncProxy, ISchedule_Async
	{
		
		public Schedule_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : 
				base(aMessage, aClientChannel)
		{
		}
		
		public Schedule_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
				base(aMessage, aClientChannel, aOverrideInterfaceName)
		{
		}
		
		public Schedule_AsyncProxy(IRemoteService aRemoteService) : 
				base(aRemoteService)
		{
		}
		
		public Schedule_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : 
				base(aRemoteService, aOverrideInterfaceName)
		{
		}
		
		public Schedule_AsyncProxy(Uri aUri) : 
				base(aUri)
		{
		}
		
		public Schedule_AsyncProxy(string aUrl) : 
				base(aUrl)
		{
		}
		
		protected override string __GetInterfaceName()
		{
            return "Schedule";
		}
		
		public virtual IAsyncResult BeginGetAppointments1(string apiKey, ProviderInfo1 providerInfo, DateTime startDate, DateTime endDate, AsyncCallback __Callback, object __UserData)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetAppointments1");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			__localMessage.Write("providerInfo", providerInfo, typeof(ProviderInfo1), StreamingFormat.Default);
			// Both dates are written as DateTime values, start then end, and the proxy does not
			// check that startDate precedes endDate.
			__localMessage.WriteDateTime("startDate", startDate);
			__localMessage.WriteDateTime("endDate", endDate);
			__localMessage.FinalizeMessage();
			// Returns without waiting for the reply, and the caller's __Callback and __UserData
			// are handed to the channel with the request.
			return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
		}
		
		public virtual AppointmentInfo1[] EndGetAppointments1(System.IAsyncResult __AsyncResult)
		{
			// An IAsyncResult that is not an IClientAsyncResult throws InvalidCastException here,
			// so pass the one returned by BeginGetAppointments1.
			IMessage __localMessage = ((IClientAsyncResult)__AsyncResult).Message;
			AppointmentInfo1[] __result = (AppointmentInfo1[])__localMessage.Read("AppointmentList", typeof(AppointmentInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
		
		public virtual IAsyncResult BeginAddAppointment1(string apiKey, AppointmentInfo1 appointmentInfo, AsyncCallback __Callback, object __UserData)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "AddAppointment1");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			__localMessage.Write("appointmentInfo", appointmentInfo, typeof(AppointmentInfo1), StreamingFormat.Default);
			__localMessage.FinalizeMessage();
			return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
		}
		
		public virtual bool EndAddAppointment1(System.IAsyncResult __AsyncResult)
		{
			IMessage __localMessage = ((IClientAsyncResult)__AsyncResult).Message;
			// The outcome of adding an appointment is a single bool read under the name Result,
			// not a complex value.
			bool __result = __localMessage.ReadBoolean("Result");
			__localMessage.Clear();
			return __result;
		}
	}
}
