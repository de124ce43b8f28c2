namespace Dalledex.Api
{
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	/// <summary>
	/// Interface Practice
	/// </summary>
	[InterfaceAttribute("Practice", ClassID="{e3371cdd-fcc0-458a-9055-388199561a9f}")]
	public interface IPractice : IROService
	{
		/// <summary>
		/// Method GetPracticeList1
		/// </summary>
		PracticeInfo1[] GetPracticeList1(string apiKey);
		
		/// <summary>
		/// Method GetProviderList1
		/// </summary>
		ProviderInfo1[] GetProviderList1(string apiKey, PracticeInfo1 practiceInfo);
		
		/// <summary>
		/// Method GetPatientList1
		/// </summary>
		PatientInfo1[] GetPatientList1(string apiKey, string lastName, string firstName, string dateOfBirth);
		
		/// <summary>
		/// Method GetMessageRecipientList
		/// </summary>
		MessageRecipientInfo1[] GetMessageRecipientList(string apiKey);
	}
}
