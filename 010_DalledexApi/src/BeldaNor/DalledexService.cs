using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace BeldaNor
{
  public class DalledexService : ServiceBase
  {
    private RemObjects.SDK.Server.IpTcpServerChannel ServerChannel;
    private RemObjects.SDK.BinMessage binMessage; 
    private System.ComponentModel.IContainer components = null;

    public DalledexService()
    {
      InitializeComponent();

      // Service start, stop and failure events are written to the Application event log.
      EventLog.Log = "Application";
    }

    protected override void OnStart(string[] args)
    {
      // Listening starts here rather than in the constructor, so port 8090 is held only while the
      // service is running.
      ServerChannel.Activate();
    }

    protected override void OnStop()
    {
      ServerChannel.Deactivate();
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
      this.ServerChannel.Port = 8090;
      this.ServerChannel.TcpServer.Port = 8090;

      // binMessage
      this.binMessage.ContentType = "application/octet-stream";
      this.binMessage.SerializerInstance = null;

      // ServiceName
      this.ServiceName = "BeldaNor";

      ((System.ComponentModel.ISupportInitialize)(this.ServerChannel)).EndInit();
    }
  }
}
