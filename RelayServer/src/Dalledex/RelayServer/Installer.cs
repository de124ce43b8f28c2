using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Dalledex.RelayServer
{
	/// <summary>
	/// Summary for Installer.
	/// </summary>
	[System.ComponentModel.RunInstaller(true)]
	public class Installer : System.Configuration.Install.Installer
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
				components.Dispose();
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

        #region Instance Variables
        //---------------------------------------------------------------------------------------------
        /// <summary>
        /// the container for our Components
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
		
        #region Constructors
        //---------------------------------------------------------------------------
        // Installer() : Default Constructor
        //---------------------------------------------------------------------------
		public Installer()
		{
			// This call is required by the Designer.
			InitializeComponent();

			//	# Service Account Information
			ServiceProcessInstaller serviceProcessInstaller = new ServiceProcessInstaller();	

			// LocalSystem needs no credentials, so the user name and password stay null and no
			// logon prompt appears at install time.
			serviceProcessInstaller.Account  = ServiceAccount.LocalSystem;
			serviceProcessInstaller.Username = null;
			serviceProcessInstaller.Password = null;
	
			// # Service Information
			ServiceInstaller serviceInstaller = new ServiceInstaller();
			
			// Must equal the ServiceName set in RelayService, or the installed entry will not
			// match the running service.
			serviceInstaller.ServiceName = "DalledexRelayServer";
			serviceInstaller.DisplayName = "SynoLin Mobile Relay Server";
			serviceInstaller.Description = "Manages relaying of data updates and retrieval for SynoLin's PPS Mobile Solution";
			// Automatic start means the SCM launches the relay at boot without anyone logging on.
			serviceInstaller.StartType   = System.ServiceProcess.ServiceStartMode.Automatic;

			
			// # Install services		
			Installers.Add(serviceProcessInstaller);

			// The process installer is added first because it supplies the account every service
			// installer in the collection uses.
			Installers.Add(serviceInstaller);
		} 
		#endregion

    }
}
