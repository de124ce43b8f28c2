/*
 * Server-side Schedule service class. The class attributes link it to Schedule_Invoker, which
 * unpacks incoming requests and calls its methods, and to Schedule_Activator, which creates its
 * instances. It implements ISchedule, the same interface the client-side Schedule_Proxy
 * implements.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Api {
  [ServiceAttribute(Name="Schedule", InvokerClass=typeof(Schedule_Invoker), ActivatorClass=typeof(Schedule_Activator))]
  [ClassFactories.StandardClassFactory()]
  
public class Schedule : Service, ISchedule {
    
	System.ComponentModel.Container components = null;
	
	/// <remarks/>
    public Schedule() {
      InitializeComponent();
    }

    private void InitializeComponent() {
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool aDisposing) {
      // The container is disposed only on an explicit Dispose(true); a call with false skips
      // managed cleanup and goes straight to the base.
      if (aDisposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(aDisposing);
    }

    #region WebService Support Methods
    /// <remarks/>
    public virtual  AppointmentInfo1[]  GetAppointments1(String apiKey, ProviderInfo1 providerInfo, DateTime startDate, DateTime endDate) {
      return null;
    }

    /// <remarks/>
    public bool AddAppointment1(String apiKey, AppointmentInfo1 appointmentInfo) {
      return true;
    }
    #endregion
  }
}
