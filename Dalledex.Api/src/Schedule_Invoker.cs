/*
 * Turns incoming Schedule request messages into calls on a service instance and writes the
 * replies. Each static Invoke_ method reads the request parameters by name and calls the instance
 * cast to ISchedule. It then turns the same message object into the response, so the names it
 * reads and writes must match what the client proxy writes and reads. Objects it reads or gets
 * back are handed to an ObjectDisposer, which is disposed in a finally block.
 */
using System;
using System.ComponentModel;

using Dalledex.Api;

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true )]
  [global::RemObjects.SDK.Server.Invoker]
  public class Schedule_Invoker : global::RemObjects.SDK.Server.Invoker
  {
    #region Constructors

    public Schedule_Invoker() : base()
    {
    }
    #endregion


    public static void Invoke_GetAppointments1( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      // The argument equals the number of Add calls below: providerInfo and AppointmentList.
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 2	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        ProviderInfo1 providerInfo = (ProviderInfo1)__Message.Read( "providerInfo", typeof( ProviderInfo1 ), global::RemObjects.SDK.StreamingFormat.Auto );
        DateTime startDate = __Message.ReadDateTime( "startDate" );
        DateTime endDate = __Message.ReadDateTime( "endDate" );

        // It is registered right after reading, so the finally block disposes it even if the
        // service call throws.
        __Disposer.Add( providerInfo );
        
        AppointmentInfo1[] AppointmentList = ((ISchedule)__Instance).GetAppointments1(apiKey, providerInfo, startDate, endDate);
        __Disposer.Add( AppointmentList );

        // Switches the same message over to a response named GetAppointments1Response;
        // Schedule_Proxy reads the AppointmentList value from it.
        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Schedule", "GetAppointments1Response" );
        __Message.Write("AppointmentList", AppointmentList, typeof( AppointmentInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        // This is set only on the success path. If anything above throws, the finally block runs,
        // the exception leaves the method, and no response option is assigned.
        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }

    public static void Invoke_AddAppointment1( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      // This matches the single Add call below; the bool Result is a value type and is not
      // registered.
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        AppointmentInfo1 appointmentInfo = (AppointmentInfo1)__Message.Read( "appointmentInfo", typeof( AppointmentInfo1 ), global::RemObjects.SDK.StreamingFormat.Auto );

        __Disposer.Add( appointmentInfo );
        
        bool Result = ((ISchedule)__Instance).AddAppointment1(apiKey, appointmentInfo);

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Schedule", "AddAppointment1Response" );
        __Message.WriteBoolean( "Result", Result );
        __Message.FinalizeMessage();

        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }
  }
}
