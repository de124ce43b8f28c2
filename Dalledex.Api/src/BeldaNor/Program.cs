using System.ServiceProcess;
using System.Runtime.CompilerServices;
using BeldaNor.CALVEZA;

namespace BeldaNor
{
	/// <summary>
	/// Main entry point for windows NT service BeldaNor.
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// The main entry point for the service.
		/// </summary>
		static void Main()
		{
      // Blocks until the service control manager stops the service, so this only works when
      // started as a Windows service, not from a console.
      System.ServiceProcess.ServiceBase.Run( new DalledexService() );
		}
	}
}
