namespace Dalledex.Api
{
	using System;
	
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	/// <summary>
	/// Interface CALVEZASpecific: the host information of the mobile API server ("MSL" is the
	/// product's older name).
	/// </summary>
	[InterfaceAttribute("CALVEZASpecific")]
	public interface IMSLSpecific : IROService
	{
		string GetHostGUID();
		string GetLocalIP();
		string GetExternalIP();
		int GetExternalPort();
		string GetAPIVersion();
		int GetNumberOfPracticesLoaded();
		bool ClearAndDeleteAllPracticeKeys();
	}
}
