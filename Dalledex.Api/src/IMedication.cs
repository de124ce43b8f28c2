namespace Dalledex.Api
{
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	/// <summary>
	/// Interface Medication
	/// </summary>
	[InterfaceAttribute("Medication", ClassID="{1c449fa6-df6a-4b1f-9097-618edcdc05c3}")]
	public interface IMedication : IROService
	{
		/// <summary>
		/// Method Search
		/// </summary>
		MedicationInfo1[] Search(string apiKey, string searchString);
	}
}
