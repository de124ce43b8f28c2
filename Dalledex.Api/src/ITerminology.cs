namespace Dalledex.Api
{
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	/// <summary>
	/// Interface Terminology
	/// </summary>
	[InterfaceAttribute("Terminology", ClassID="{51186892-c053-4f88-9f5a-3a92dde64b41}")]
	public interface ITerminology : IROService
	{
		/// <summary>
		/// Method SearchTerminology
		/// </summary>
		TerminologyInfo1[] SearchTerminology(string apiKey, string searchString, TerminologySearchTypeEnum searchType, TerminologyDomainEnum terminologyDomain);
	}
}
