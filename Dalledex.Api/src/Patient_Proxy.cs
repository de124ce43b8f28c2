/*
 * Exposes the remote Patient interface as blocking methods that read clinical data for a chart and
 * add or list notes. Every method runs one sequence on the message from __GetMessage: initialize a
 * request for service DalledexApi naming the method, write the API key and ids, finalize, dispatch
 * synchronously, read the named reply value and clear the message. The medication, allergy,
 * problem and procedure calls send only chartId. GetChart, GetVitalSigns, AddNote and GetNotes
 * send patientId, then chartId. CoPatient returns these proxies typed as IPatient.
 */
namespace Dalledex.Api
{
	using System;
	
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	/// <summary>
	/// The attribute makes the debugger step over these members instead of into them.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class Patient_Proxy : Proxy, IPatient
	{
		
		public Patient_Proxy(IMessage aMessage, IClientChannel aClientChannel) : 
				base(aMessage, aClientChannel)
		{
		}
		
		public Patient_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
				base(aMessage, aClientChannel, aOverrideInterfaceName)
		{
		}
		
		public Patient_Proxy(IRemoteService aRemoteService) : 
				base(aRemoteService)
		{
		}
		
		public Patient_Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : 
				base(aRemoteService, aOverrideInterfaceName)
		{
		}
		
		public Patient_Proxy(Uri aUri) : 
				base(aUri)
		{
		}
		
		public Patient_Proxy(string aUrl) : 
				base(aUrl)
		{
		}
		
		/// <summary>
		/// Fixed interface name Patient. Requests take their interface name from
		/// __GetActiveInterfaceName, and the constructors with aOverrideInterfaceName pass an
		/// alternative name to the base.
		/// </summary>
		protected override string __GetInterfaceName()
		{
            return "Patient";
		}
		
		/// <summary>
		/// Only chartId identifies the record here, and no patientId is sent.
		/// </summary>
		public virtual PrescribedMedicationInfo1[] GetMedications(string apiKey, int chartId)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMedications");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			// Ids go out as 32-bit integers under string names that must match what the service
			// expects, and the compiler does not check those names.
			__localMessage.WriteInt32("chartId", chartId);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			// The reply is looked up by the name MedicationList, which differs from the method
			// name, and each method uses its own reply name.
			PrescribedMedicationInfo1[] __result = (PrescribedMedicationInfo1[])__localMessage.Read("MedicationList", typeof(PrescribedMedicationInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
		
		public virtual AllergyInfo1[] GetAllergies(string apiKey, int chartId)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetAllergies");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			__localMessage.WriteInt32("chartId", chartId);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			AllergyInfo1[] __result = (AllergyInfo1[])__localMessage.Read("AllergyList", typeof(AllergyInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
		
		public virtual ProblemInfo1[] GetProblems(string apiKey, int chartId)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetProblems");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			__localMessage.WriteInt32("chartId", chartId);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			ProblemInfo1[] __result = (ProblemInfo1[])__localMessage.Read("ProblemList", typeof(ProblemInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
		
		public virtual ProcedureInfo1[] GetProcedures(string apiKey, int chartId)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetProcedures");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			__localMessage.WriteInt32("chartId", chartId);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			// The reply name here is Procedures, not a ...List form like the three calls above.
			ProcedureInfo1[] __result = (ProcedureInfo1[])__localMessage.Read("Procedures", typeof(ProcedureInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
		
		public virtual ChartInfo1 GetChart(string apiKey, int patientId, int chartId)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetChart");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			// patientId is written before chartId, and GetVitalSigns, AddNote and GetNotes keep
			// the same order.
			__localMessage.WriteInt32("patientId", patientId);
			__localMessage.WriteInt32("chartId", chartId);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			// A single ChartInfo1 is read, under the lowercase name chart, rather than an array.
			ChartInfo1 __result = (ChartInfo1)__localMessage.Read("chart", typeof(ChartInfo1), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
		
		public virtual VitalSignInfo1[] GetVitalSigns(string apiKey, int patientId, int chartId)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetVitalSigns");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			__localMessage.WriteInt32("patientId", patientId);
			__localMessage.WriteInt32("chartId", chartId);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			VitalSignInfo1[] __result = (VitalSignInfo1[])__localMessage.Read("VitalSigns", typeof(VitalSignInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
		
		public virtual void AddNote(string apiKey, int patientId, int chartId, PatientNoteInfo1 patientNote)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "AddNote");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			__localMessage.WriteInt32("patientId", patientId);
			__localMessage.WriteInt32("chartId", chartId);
			// The note object goes through the general Write with its declared type, so the
			// complex value is streamed rather than a primitive.
			__localMessage.Write("patientNote", patientNote, typeof(PatientNoteInfo1), StreamingFormat.Default);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			// No reply value is read for this void call, and the message is cleared as soon as
			// Dispatch returns.
			__localMessage.Clear();
		}
		
		public virtual PatientNoteInfo1[] GetNotes(string apiKey, int patientId, int chartId)
		{
			IMessage __localMessage = __GetMessage();
			__localMessage.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetNotes");
			// Parameters
			__localMessage.WriteAnsiString("apiKey", apiKey);
			__localMessage.WriteInt32("patientId", patientId);
			__localMessage.WriteInt32("chartId", chartId);
			__localMessage.FinalizeMessage();
			__ClientChannel.Dispatch(__localMessage);
			// Notes come back as an array under the name Notes, for the same patient and chart ids
			// that AddNote takes.
			PatientNoteInfo1[] __result = (PatientNoteInfo1[])__localMessage.Read("Notes", typeof(PatientNoteInfo1[]), StreamingFormat.Default);
			__localMessage.Clear();
			return __result;
		}
	}
	
	/// <summary>
	/// Factory whose Create overloads each forward to the Patient_Proxy constructor with the same
	/// arguments.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class CoPatient
	{
		
		public static IPatient Create(IMessage aMessage, IClientChannel aClientChannel)
		{
			return new Patient_Proxy(aMessage, aClientChannel);
		}
		
		public static IPatient Create(IRemoteService aRemoteService)
		{
			return new Patient_Proxy(aRemoteService);
		}
		
		public static IPatient Create(Uri aUri)
		{
			return new Patient_Proxy(aUri);
		}
		
		public static IPatient Create(string aUrl)
		{
			return new Patient_Proxy(aUrl);
		}
	}
	
}
