/*
 * Installation tools pick up this class through RunInstaller(true), and its constructor adds two
 * installers: one that runs the service under the LocalSystem account, and one that registers the
 * DalledexRegistrationService service with automatic start.
 */
using System.ServiceProcess;
using System.Configuration.Install;
using System.ComponentModel;

namespace Dalledex.Registration
{
    [RunInstaller(true)]
    public partial class Installer : System.Configuration.Install.Installer
    {
        public Installer()
        {
            InitializeComponent();
            ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();
            ServiceInstaller serviceInstaller = new ServiceInstaller();

            processInstaller.Account  = ServiceAccount.LocalSystem;
            processInstaller.Username = null;
            processInstaller.Password = null;

            // Same name as the ServiceName that RegistrationService sets, so the installed entry
            // and the running service share one name.
            serviceInstaller.ServiceName = "DalledexRegistrationService";
            serviceInstaller.DisplayName = "DalledexRegistrationService";
            serviceInstaller.Description = "This service must connect to your DalledexNet portal for proper operation.";
            serviceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;

            Installers.Add(processInstaller);
            Installers.Add(serviceInstaller);
        }
    }
}
