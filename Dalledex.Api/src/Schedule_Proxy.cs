/*
 * Client-side Schedule proxy. Each ISchedule call builds a request message, sends it over the
 * client channel with Dispatch, then reads the reply out of the same message and clears it.
 * CoSchedule provides static Create overloads that wrap four of the six constructors and return
 * the proxy as ISchedule.
 */
using System;
using System.Reflection;
using RemObjects.SDK;

namespace Dalledex.Api {
  public class Schedule_Proxy : RemObjects.SDK.Proxy, ISchedule {
    public Schedule_Proxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
    }

    public Schedule_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }

    public Schedule_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService) {
    }

    public Schedule_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
    }

    public Schedule_Proxy(System.Uri aUri) : base(aUri) {
    }

    public Schedule_Proxy(string aUrl) : base(aUrl) {
    }

    protected override string __GetInterfaceName() {
      return "Schedule";
    }

    public virtual AppointmentInfo1[] GetAppointments1(string apiKey, ProviderInfo1 providerInfo, DateTime startDate, DateTime endDate) {
      IMessage __Message = __GetMessage();
      // The request takes its interface name from __GetActiveInterfaceName, not from the fixed
      // "Schedule" returned by __GetInterfaceName. The constructors taking aOverrideInterfaceName
      // pass that value on to the base.
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", this.__GetActiveInterfaceName(), "GetAppointments1");
      // These are the parameter names Schedule_Invoker reads: apiKey, providerInfo, startDate and
      // endDate.
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.Write("providerInfo", providerInfo, typeof(ProviderInfo1), StreamingFormat.Default);
      __Message.WriteDateTime("startDate", startDate);
      __Message.WriteDateTime("endDate", endDate);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      // Once Dispatch returns, the message holds the reply, so the result is read under the name
      // the invoker wrote, AppointmentList. Clear then empties the message.
      AppointmentInfo1[] __Result = (AppointmentInfo1[])__Message.Read("AppointmentList", typeof(AppointmentInfo1[]), StreamingFormat.Default);
      __Message.Clear();
      return __Result;
    }

    public virtual bool AddAppointment1(string apiKey, AppointmentInfo1 appointmentInfo) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", this.__GetActiveInterfaceName(), "AddAppointment1");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.Write("appointmentInfo", appointmentInfo, typeof(AppointmentInfo1), StreamingFormat.Default);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      // Reads the Result value that Invoke_AddAppointment1 wrote with WriteBoolean.
      bool __Result = __Message.ReadBoolean("Result");
      __Message.Clear();
      return __Result;
    }
  }
  /// <summary>
  /// Static factories that let callers work against ISchedule without naming the proxy type.
  /// </summary>
  public class CoSchedule {
    public static ISchedule Create(IMessage aMessage, IClientChannel aClientChannel) {
      return new Schedule_Proxy(aMessage, aClientChannel);
    }

    public static ISchedule Create(IRemoteService aRemoteService) {
      return new Schedule_Proxy(aRemoteService);
    }

    public static ISchedule Create(Uri aUri) {
      return new Schedule_Proxy(aUri);
    }

    public static ISchedule Create(string aUrl) {
      return new Schedule_Proxy(aUrl);
    }
  }
}
