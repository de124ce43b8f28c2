using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Dalledex.Api
{
  /// <summary>
  /// RunInstaller(true) lets the install tool find this class and register the service.
  /// </summary>
  [RunInstallerAttribute(true)]
  public class Installer : System.Configuration.Install.Installer
  {
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      //
      // Installer
      // 
      this.components = new System.ComponentModel.Container();
    }

    #endregion

    private System.ComponentModel.IContainer components = null;

    public Installer()
    {
      InitializeComponent();

      System.ServiceProcess.ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();
      System.ServiceProcess.ServiceInstaller serviceInstaller = new ServiceInstaller();

      // LocalSystem needs no credentials, so Username and Password stay null.
      processInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
      processInstaller.Username = null;
      processInstaller.Password = null;
      // This must equal the ServiceName set in DalledexService, or the installed entry will not match
      // the running service.
      serviceInstaller.ServiceName = "BeldaNor";
      serviceInstaller.DisplayName = "SynoLin Mobile Api Server";
      serviceInstaller.Description = "Manages data updates and retrieval for SynoLin's PPS Mobile Solution";
      // With automatic start, the service and its listening port come up at every boot.
      serviceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;

      Installers.Add(processInstaller);
      Installers.Add(serviceInstaller);
    }
  }
}
