using System.ServiceProcess;
using System.ComponentModel;

namespace RelayServer
{
    //---------------------------------------------------------------------------
    // RelayService : class for the Dalledex Relay Server
    //
    // manages requests for data updates and retrievals between the server and the mobile devices
    //---------------------------------------------------------------------------
    public class RelayService : ServiceBase
    {
        /// <summary>
        /// Holds designer-created components; stays null here because InitializeComponent adds
        /// none, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //---------------------------------------------------------------------------
        /// <summary>
        /// Defualt Constructor
        /// </summary>
        public RelayService()
        {
            InitializeComponent();
            // Service events are written to the Windows Application log rather than a log of their
            // own.
            EventLog.Log = "Application";
        }

		/// <summary>
		/// Returns at once, so the SCM reports the service as running with no start-up work done.
		/// </summary>
		protected override void OnStart(string[] args)
        {
        }

		protected override void OnStop()
        {
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only on an explicit Dispose are managed components released; from a finalizer they
            // may already be gone.
            if( disposing && components != null)
                components.Dispose();
            base.Dispose( disposing );
        }

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ServiceName = "DalledexRelayServer";
		}
    }
}
