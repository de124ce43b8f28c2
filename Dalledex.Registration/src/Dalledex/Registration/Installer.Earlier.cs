namespace Dalledex.Registration
{
    using System.Configuration.Install;
    using System.ServiceProcess;

    /// <summary>
    /// This class is used to create an installer for the "host" application that typically goes in the program catalog. 
    /// This will set the required security and username on the service
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class Installer : System.Configuration.Install.Installer
    {
        private System.ComponentModel.IContainer components = null;

        public Installer()
        {
            InitializeComponent();

            ServiceProcessInstaller process = new ServiceProcessInstaller();
            ServiceInstaller service = new ServiceInstaller();

            //Unattended execution for the service
            process.Account = ServiceAccount.LocalSystem;
            process.Username = null;
            process.Password = null;

            // Must equal the ServiceName set in RegistrationService, or the installed entry will
            // not match the executable's service.
            service.ServiceName = "DalledexRegistrationServer";
            service.DisplayName = "SynoLin Mobile Registration Server";
            service.Description = "Manages connection information for SynoLin's PPS Mobile Solution";
            // The service starts at boot without manual intervention.
            service.StartType = ServiceStartMode.Automatic;

            Installers.Add(process);
            Installers.Add(service);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
