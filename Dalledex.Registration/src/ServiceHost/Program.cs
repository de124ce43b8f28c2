using System.ServiceProcess;
using RegistrationServer;

namespace ServiceHost
    {
    static class Program
        {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
            {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
		        { 
		        new RegistrationService() 
		        };
            // Blocks until the service stops; the Service Control Manager must start this process.
            ServiceBase.Run(ServicesToRun);
            }   // Main
        }   // Program
    }
