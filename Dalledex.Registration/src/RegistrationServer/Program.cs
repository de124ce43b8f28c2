using Dalledex.Registration;
using System;
using System.IO;
using System.Reflection;
using System.ServiceProcess;

namespace RegistrationServer
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		static void Main()
		{
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);

			ServiceBase[] ServicesToRun;
			ServicesToRun = new ServiceBase[]
			{
				new RegistrationService()
			};
			RegistrationService service = (RegistrationService)(ServicesToRun[0]);
			// Started from a console, the service runs in the foreground through DebugStart; started
			// by the service control manager, it is handed to it.
			if (Environment.UserInteractive)
				service.DebugStart(null);
			else
				ServiceBase.Run(ServicesToRun);
		}
		
		
		private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			string asm = System.Reflection.Assembly.GetExecutingAssembly().FullName;
			
			string asmName = asm.Split(',')[0];
			
			// Missing dependencies are looked up as embedded resources named "<this
			// assembly>.Components.<name>.dll".
			string name = asmName + ".Components." + new AssemblyName(args.Name).Name + ".dll";

			Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
			if (stream != null)
			{
				using (stream)
				{
					byte[] buffer = new byte[stream.Length];
					// A single Read call is assumed to fill the whole buffer.
					stream.Read(buffer, 0, buffer.Length);
					return System.Reflection.Assembly.Load(buffer);
				}
			}

			// Returning null lets the runtime continue its normal failure for assemblies not
			// embedded here.
			return null;
		}
	}
}
