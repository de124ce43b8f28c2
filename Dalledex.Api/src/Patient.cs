/*
 * Server-side class for the Patient service. Its Service attribute registers Patient_Invoker for
 * dispatch and Patient_Activator for creation. It holds a components container that Dispose
 * releases. It also defines the IPatient operations for medications, allergies, problems, chart,
 * vital signs, notes and procedures, each of which takes an apiKey string first.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Api {
  [ServiceAttribute(Name="Patient", InvokerClass=typeof(Patient_Invoker), ActivatorClass=typeof(Patient_Activator))]
  [ClassFactories.StandardClassFactory()]
  
public class Patient : Service, IPatient {
    
	/// <summary>
	/// Stays null because InitializeComponent adds nothing, so the null check in Dispose is what
	/// keeps disposal from throwing.
	/// </summary>
	System.ComponentModel.Container components = null;
	
	/// <remarks/>
    public Patient() {
      InitializeComponent();
    }

    private void InitializeComponent() {
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool aDisposing) {
      // Owned components are released only on explicit disposal, while base.Dispose runs in both
      // cases.
      if (aDisposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(aDisposing);
    }

    #region WebService Support Methods
    /// <remarks/>
    public virtual  PrescribedMedicationInfo1[]  GetMedications(String apiKey, int chartId) {
      return null;
    }

    /// <remarks/>
    public virtual  AllergyInfo1[]  GetAllergies(String apiKey, int chartId) {
      return null;
    }

    /// <remarks/>
    public ProblemInfo1[] GetProblems(String apiKey, int chartId) {
      return null;
    }

    /// <remarks/>
    public ChartInfo1 GetChart(String apiKey, int patientId, int chartId) {
      return null;
    }

    /// <remarks/>
    public VitalSignInfo1[] GetVitalSigns(String apiKey, int patientId, int chartId) {
      return null;
    }

    /// <remarks/>
    public void AddNote(String apiKey, int patientId, int chartId, PatientNoteInfo1 patientNote) {
    }

    /// <remarks/>
    public PatientNoteInfo1[] GetNotes(String apiKey, int patientId, int chartId) {
      return null;
    }

    /// <remarks/>
    public ProcedureInfo1[] GetProcedures(String apiKey, int chartId) {
      return null;
    }
    #endregion
  }
}
