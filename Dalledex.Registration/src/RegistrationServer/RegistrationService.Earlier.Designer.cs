namespace RegistrationServer
{
    partial class RegistrationService
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServerChannel = new RemObjects.SDK.Server.IpTcpServerChannel(this.components);
            this.binMessage = new RemObjects.SDK.BinMessage();
            ((System.ComponentModel.ISupportInitialize)(this.ServerChannel)).BeginInit();
            // 
            // ServerChannel
            // 
            this.ServerChannel.Dispatchers.Add(new RemObjects.SDK.Server.MessageDispatcher("bin", this.binMessage));
            this.ServerChannel.Port = global::Dalledex.Registration.Configuration.Port;
            this.ServerChannel.TcpServer.Port = global::Dalledex.Registration.Configuration.Port;
            // 
            // binMessage
            // 
            this.binMessage.ContentType = "application/octet-stream";
            this.binMessage.SerializerInstance = null;
            // 
            // RegistrationService
            // 
            this.ServiceName = "DalledexRegistrationServer";
            ((System.ComponentModel.ISupportInitialize)(this.ServerChannel)).EndInit();
        }

        private RemObjects.SDK.Server.IpTcpServerChannel ServerChannel;
        private RemObjects.SDK.BinMessage binMessage;
    }
}
