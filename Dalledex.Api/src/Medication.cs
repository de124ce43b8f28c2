/*
 * Declares the server-side Medication service: the Service attribute ties it to the name
 * "Medication" and to its invoker and activator classes, and the standard class factory creates
 * instances. Dispose releases the component container, when one exists, before the base cleanup
 * runs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Api {
	[ClassFactories.StandardClassFactory(), ServiceAttribute(Name="Medication", InvokerClass=typeof(Medication_Invoker), ActivatorClass=typeof(Medication_Activator))]
  
public class Medication : Service, IMedication {
    
	System.ComponentModel.Container components = null;
	
	/// <remarks/>
    public Medication() {
      InitializeComponent();
    }

    private void InitializeComponent() {
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool aDisposing) {
      if (aDisposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(aDisposing);
    }

    #region WebService Support Methods
    /// <remarks/>
    public virtual  MedicationInfo1[]  Search(String apiKey, String searchString) {
      return null;
    }
    #endregion
  }
}
