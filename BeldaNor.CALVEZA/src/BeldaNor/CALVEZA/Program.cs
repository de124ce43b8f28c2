/*
 * Starts the service in-process and lets the runtime load dependency assemblies that are embedded
 * as manifest resources. Main hooks the resolver before creating DalledexService, then runs it
 * through DebugStart instead of ServiceBase.Run.
 */
using System;
using System.ServiceProcess;
using System.IO;
using System.Reflection;

namespace BeldaNor.CALVEZA
{
    /// <summary>
    /// This class is for the middle server parts
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // Hooked first, so that any assembly that fails normal loading while the service is
            // created and run is looked up among the embedded resources.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            ServiceBase[] ServicesToRun = new ServiceBase[] { new DalledexService() };
            DalledexService dalledexService = (DalledexService)ServicesToRun[0];
            dalledexService.DebugStart(null);
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Matches on the simple name plus ".dll", case-insensitively, against resource-name
            // endings. The first matching resource is loaded from its bytes.
            string dllName = new AssemblyName(args.Name).Name + ".dll";
            foreach (string rName in Assembly.GetExecutingAssembly().GetManifestResourceNames())
            {
                if (rName.ToLower().EndsWith(dllName.ToLower()))
                {
                    using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(rName))
                    {
                        if (stream != null)
                        {
                            Byte[] assemblyData = new Byte[stream.Length];
                            stream.Read(assemblyData, 0, assemblyData.Length);
                            return Assembly.Load(assemblyData);
                        }
                    }
                }
            }
            // Null tells the runtime this handler could not supply the assembly, so the load fails
            // as usual.
            return null;
        }
    }
}
