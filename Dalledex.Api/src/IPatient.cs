namespace Dalledex.Api
{
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	/// <summary>
	/// Interface Patient
	/// </summary>
	[InterfaceAttribute("Patient", ClassID="{0fa3b8ef-0407-45e0-840b-566b6485d68e}")]
	public interface IPatient : IROService
	{
		/// <summary>
		/// Method GetMedications
		/// </summary>
		PrescribedMedicationInfo1[] GetMedications(string apiKey, int chartId);
		
		/// <summary>
		/// Method GetAllergies
		/// </summary>
		AllergyInfo1[] GetAllergies(string apiKey, int chartId);
		
		/// <summary>
		/// Method GetProblems
		/// </summary>
		ProblemInfo1[] GetProblems(string apiKey, int chartId);
		
		/// <summary>
		/// Method GetProcedures
		/// </summary>
		ProcedureInfo1[] GetProcedures(string apiKey, int chartId);
		
		/// <summary>
		/// Method GetChart
		/// </summary>
		ChartInfo1 GetChart(string apiKey, int patientId, int chartId);
		
		/// <summary>
		/// Method GetVitalSigns
		/// </summary>
		VitalSignInfo1[] GetVitalSigns(string apiKey, int patientId, int chartId);
		
		/// <summary>
		/// Method AddNote
		/// </summary>
		void AddNote(string apiKey, int patientId, int chartId, PatientNoteInfo1 patientNote);
		
		/// <summary>
		/// Method GetNotes
		/// </summary>
		PatientNoteInfo1[] GetNotes(string apiKey, int patientId, int chartId);
	}
}
