/*
 * Declares the Schedule operations as Begin/End pairs for asynchronous calls. EndGetAppointments1
 * yields the appointment array and EndAddAppointment1 a bool, each from the IAsyncResult returned
 * by its own Begin method.
 */
namespace Dalledex.Api
{
	using System;
	
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	/// <summary>
	/// Interface Schedule
	/// </summary>
	[InterfaceAttribute("Schedule", ClassID="{df34dbe4-f58b-4b1f-9f5a-266214d5b426}")]
	public interface ISchedule_Async : IROService_Async
	{
		
		System.IAsyncResult BeginGetAppointments1(string apiKey, ProviderInfo1 providerInfo, DateTime startDate, DateTime endDate, AsyncCallback __Callback, object __UserData);
		
		AppointmentInfo1[] EndGetAppointments1(IAsyncResult __AsyncResult);
		
		System.IAsyncResult BeginAddAppointment1(string apiKey, AppointmentInfo1 appointmentInfo, AsyncCallback __Callback, object __UserData);
		
		bool EndAddAppointment1(IAsyncResult __AsyncResult);
	}
}
