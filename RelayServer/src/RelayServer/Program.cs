using System.ServiceProcess;

namespace RelayServer
{
    internal static class Program
    {
        private static void Main()
        {
            // Holds every service this process hosts; here that is only RelayService.
            ServiceBase[] Services;

            Services = new ServiceBase[] { new RelayService() };

            // Blocks until every service stops; run from a console, it fails because the SCM did
            // not start it.
            ServiceBase.Run(Services);      //this normally gets launched by the SCM
        }
    }
}
