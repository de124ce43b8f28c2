using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.ServiceProcess;
using Yaulw.File;

namespace BeldaNor.CALVEZA
{
  public class DalledexService : ServiceBase
  {
    private RemObjects.SDK.Server.IpTcpServerChannel ServerChannel;
    private RemObjects.SDK.BinMessage binMessage; 
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The most recently constructed service, which Log and LogVerbose write through.
    /// </summary>
    internal static DalledexService s_DalledexService = null;

    public DalledexService()
    {
      InitializeComponent();

      // Service start, stop and failure events are written to the Application event log.
      EventLog.Log = "Application";

      s_DalledexService = this;
    }

    /// <summary>
    /// Runs the normal start sequence without the service control manager.
    /// </summary>
    internal void DebugStart(string[] args)
    {
      OnStart(args);
    }

    /// <summary>
    /// Writes to the service's event log; nothing is written before a service was constructed.
    /// </summary>
    internal static void Log(string msg)
    {
      if (s_DalledexService != null)
        s_DalledexService.EventLog.WriteEntry(msg, EventLogEntryType.Information);
    }

    /// <summary>
    /// Logs only when the configured LogLevel is debug.
    /// </summary>
    internal static void LogVerbose(string msg)
    {
      if (Configuration.LogLevel == Logging_Detail.Debug)
        Log(msg);
    }

    protected override void OnStart(string[] args)
    {
      // The settings (the URLs, LogLevel) keep their defaults until they are loaded.
      Configuration.Load(false);
      Yaulw.Net.IPHostHelper.WHAT_IS_MY_IP_AUTOMATION_URL = Configuration.DETERMINE_EXTERNAL_IP_ADDRESS_URL;
      // The first update check runs here, before the channel listens.
      Updater.UpdateChecker.StartUpdateTimer();
      // Listening starts here rather than in the constructor, so the configured port is held only
      // while the service is running.
      ServerChannel.Activate();
    }

    protected override void OnStop()
    {
      ServerChannel.Deactivate();
      Updater.UpdateChecker.StopUpdateTimer();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.ServerChannel = new RemObjects.SDK.Server.IpTcpServerChannel(this.components);
      this.binMessage = new RemObjects.SDK.BinMessage();
      ((System.ComponentModel.ISupportInitialize)(this.ServerChannel)).BeginInit();

      // ServerChannel
      this.ServerChannel.Dispatchers.Add(new RemObjects.SDK.Server.MessageDispatcher("bin", this.binMessage));
      this.ServerChannel.Port = Configuration.Port;
      this.ServerChannel.TcpServer.Port = Configuration.Port;

      // binMessage
      this.binMessage.ContentType = "application/octet-stream";
      this.binMessage.SerializerInstance = null;

      // ServiceName
      this.ServiceName = "BeldaNor";

      ((System.ComponentModel.ISupportInitialize)(this.ServerChannel)).EndInit();
    }
  }
}
