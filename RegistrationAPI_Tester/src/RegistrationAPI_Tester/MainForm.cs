/*
 * Runs a diagnostic window for a local Windows service: it checks whether the service is running
 * and listening on a loopback port, reads its host GUID, IPs, port, version and practice count
 * through the local API, and asks the remote registration gateway whether that host GUID is known.
 * MainForm_Load loads configuration, points both API clients at their endpoints, detects the
 * network, runs CheckServiceStatus once and then starts a 15-second timer that repeats it.
 * CheckServiceStatus is the one place that fills the read-only fields and enables or disables the
 * buttons, and the click handlers depend on the text it leaves in those controls. The button
 * handlers update the gateway with detected IPs, test reachability, start or stop the service,
 * open configuration dialogs that restart it, clear practice keys, or download a setup program,
 * stop the service, launch the setup and exit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Threading;
using System.Timers;
using System.Net.NetworkInformation;
using System.Security.Permissions;
using System.Configuration;
using System.Diagnostics;

using Yaulw.Process;
using Yaulw.Net;
using Yaulw.WinForms;
using Yaulw.Tools;
using Yaulw.Installer;
using static Yaulw.Assembly.AssemblyW;
using Configuration = BeldaNor.CALVEZA.Configuration;
using Gateway = RegistrationAPI.API;
using API = Dalledex.CALVEZA.Api.API;


namespace RegistrationAPI_Tester
{
	public class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Set once in MainForm_Load by a host-name lookup; it decides whether external IP fields
        /// show NOT_AVAILABLE and which branch the update and reachability handlers take.
        /// </summary>
        internal static bool IsOnSynoLinNetwork = false;

        /// <summary>
        /// Loopback port the service listens on; it is also the only port outside the 49000–50000
        /// range that ValidIPandPort accepts.
        /// </summary>
        internal const uint INTERNAL_CHANNEL_PORT = 1945;
        internal const string MOBILE_API_SERVICE_NAME = "SynoLin CALVEZA Mobile Api Server";
        internal const string MOBILE_API_SERVICE_EXE = "BeldaNor.CALVEZA.exe";

        /// <summary>
        /// Folder of the running executable, kept with a trailing slash so the service exe name can
        /// be appended directly; it stays empty until MainForm_Load sets it.
        /// </summary>
        internal static string curRunningDirectory = "";
        internal const string VALVAREN_HOST_TO_CHECK_ON_VALVAREN_NETWORK = "intranet-fs.corp.example";
        /// <summary>
        /// Placeholder shown in IP and port fields; it does not parse as an IP or a port, so
        /// ValidIPandPort rejects any field holding it.
        /// </summary>
        internal const string NOT_AVAILABLE = "N/A";

        /// <summary>
        /// Temp-folder path with a trailing slash plus the file name, rebuilt on each read; the
        /// update handler deletes, downloads and runs the file at this path.
        /// </summary>
        static private string MiniSetupFileNameNPath { get { return PathNaming.PathEndsWithSlash(Path.GetTempPath()) + "SetupMini.exe"; } }
        static private string SetupFileNameNPath { get { return PathNaming.PathEndsWithSlash(Path.GetTempPath()) + "Setup.exe"; } }

		/// <summary>
		/// Refresh timer created in MainForm_Load; the update and reinstall handlers stop it before
		/// exiting the application.
		/// </summary>
		private Yaulw.Thread.TTimerDisp dispTimer;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textHostGUID;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnUpdateHost;
		private System.Windows.Forms.GroupBox groupBox3;

		/// <summary>
		/// Starts at DateTime.MinValue so the first status check sees a huge elapsed time and
		/// leaves the start/stop button enabled.
		/// </summary>
		private DateTime LastTimeServiceWasStarted = DateTime.MinValue;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox textExternalPort;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox textExternalIP;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textInternalIP;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label lblServiceStatus;
		private System.Windows.Forms.Label lable3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textDetectedExternalIP;
        private System.Windows.Forms.TextBox textDetectedInternalIP;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnUpdateService;
        private System.Windows.Forms.Label lblLatestVersion;
        private System.Windows.Forms.Label lblServiceVersion;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblUpdate;
		private System.Windows.Forms.Button btnIsServerReachable;
		private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnServiceStartStop;
        private System.Windows.Forms.Label lblIsOnSynolinNetwork;
        private System.Windows.Forms.Label lblReinstall;
        private System.Windows.Forms.Button btnReinstall;
        private System.Windows.Forms.Button btnPortConfigure;
        private System.Windows.Forms.Label lblSynoLin;
        private System.Windows.Forms.Label lblPracticeNumbers;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnGatewayClear;
        private System.Windows.Forms.Label lblGatewaySuccess;
        private System.Windows.Forms.Label label4;

		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void dispTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			// Disabling the timer while the check runs keeps a slow check from being overlapped by
			// the next tick; CheckServiceStatus catches its own exceptions, so the re-enable is
			// reached.
			System.Timers.Timer t = (System.Timers.Timer)sender;
			t.Enabled = false;
            CheckServiceStatus();
			t.Enabled = true;
		}


		#region Service
        private void SetServiceStatus(string strStatus, Color color)
        {
            lblServiceStatus.Text = strStatus;
            lblServiceStatus.ForeColor = color;
        }
        private void SetServiceStatusGood(string strStatus)
        {
            SetServiceStatus(strStatus, Color.Green);           
        }

        /// <summary>
        /// Besides the red status, wipes every read-only field and disables the buttons, so callers
        /// that want a button usable must enable it after this call.
        /// </summary>
        private void SetServiceStatusBad(string strStatus)
        {
            SetServiceStatus(strStatus, Color.Red);          
            ClearAllReadOnlyTextFields();
            DisableAllButtons();
        }

        private void ClearAllReadOnlyTextFields()
        {
            textHostGUID.Text = "";
            textExternalIP.Text = "";
            textInternalIP.Text = "";
            textExternalPort.Text = "";
            lblServiceVersion.Text = "";
            lblLatestVersion.Text = "";
            textDetectedInternalIP.Text = "";
            textDetectedExternalIP.Text = "";
        }

        /// <summary>
        /// Leaves the reinstall and clear-practices buttons alone; CheckServiceStatus handles those
        /// at its start.
        /// </summary>
        private void DisableAllButtons()
        {
            btnServiceStartStop.Enabled = false;
            btnUpdateService.Enabled = false;
            btnUpdateHost.Enabled = false;
            btnIsServerReachable.Enabled = false;
            btnPortConfigure.Enabled = false;
        }

        internal static Version FetchOnlineVerion()
        {
            string strGetVersion = WCHelper.ScreenScrapeFromURL(Configuration.CHECK_VERSION_URL);
            if (!string.IsNullOrEmpty(strGetVersion))
            {
                strGetVersion = strGetVersion.Replace("\n", "");
                strGetVersion = strGetVersion.Replace("\r", "");
                strGetVersion = strGetVersion.Trim();
                try
                {
                   Version version = new Version(strGetVersion);
                    return version;
                }
                catch (Exception)
                {
                    // Won't be able to determine Version if there is an exception
                }
            }
            return null;
        }

        /// <summary>
        /// Both strings are parsed with new Version, so text that is not a version throws out of
        /// this method.
        /// </summary>
        internal static bool IsLocalServiceVersionOutOfDate(string LocalVersion, string OnlineVersion)
        {
            if (!string.IsNullOrEmpty(LocalVersion) && !string.IsNullOrEmpty(OnlineVersion))
            {
                Version LocalServiceVerion = new Version(LocalVersion);
                Version OnlineServiceVersion = new Version(OnlineVersion);

                // compare only if the major version is the same
                bool bMajorVersionTheSame = (OnlineServiceVersion.Major == LocalServiceVerion.Major);
                bool bOnlineServiceVersionIsNewer = (OnlineServiceVersion > LocalServiceVerion);
                if (bMajorVersionTheSame && bOnlineServiceVersionIsNewer)
                {
                    return true; // Local is out of date
                }
            }
            return false; // Local is NOT out of date, or can't be determined
        }
            

        /// <summary>
        /// Order of checks: network, service running, loopback port open, then queries to the local
        /// API and the gateway; each failing step sets a red status and returns, and any exception
        /// lands in the catch and is shown as the status text.
        /// </summary>
        private void CheckServiceStatus()
        {
            try
            {
                // Gateway widgets and the reinstall button are reset first so that an early return
                // leaves them cleared or disabled.
                EnableReinstallServiceButton(false);
                btnGatewayClear.Enabled = false;
                lblPracticeNumbers.Text = "";
                lblGatewaySuccess.Text = "";

                if (!IPHostHelper.HasConnection())
                {
                    SetServiceStatusBad("Network Disconnected");
                    return;
                }
                
                TimeSpan ts = DateTime.Now - LastTimeServiceWasStarted;
                // Example: started 90 seconds ago gives 1.5 minutes, so the button stays disabled;
                // after 120 seconds it is enabled again.
                bool bEnableStartStopButton = (ts.TotalMinutes >= 2);   // Can't stop until 2 minutes after starting

                bool bIsServiceRunning = ServiceW.IsServiceRunning(MOBILE_API_SERVICE_NAME);
                if (!bIsServiceRunning)
                {
                    // The bad status disables every button, so the Start button is turned back on
                    // afterwards to allow starting the stopped service.
                    SetServiceStatusBad("Service not running");
                    btnServiceStartStop.Text = "Start Service";
                    btnServiceStartStop.Enabled = true;

                    // try to see if the exe exist and then display the version
                    if (File.Exists(MainForm.curRunningDirectory + MOBILE_API_SERVICE_EXE))
                    {
                        // Needs curRunningDirectory to be set already, which MainForm_Load does
                        // before the first check.
                        FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(MainForm.curRunningDirectory + MOBILE_API_SERVICE_EXE);
                        if (null != myFileVersionInfo)
                        {
                            lblServiceVersion.Text = myFileVersionInfo.FileVersion;
                            // Shows the installed version even with the service stopped, so an
                            // update can still be offered.
                            EnableButtonIfServiceIsOutOfDate();
                        }

                        // can re-instlal only if exe exists
                        EnableReinstallServiceButton(true);
                    }
                    return;
                }
                else
                {
                    // Can stop service, but the service hasen't opened the port to start taking requests
                    bool bCanOpenPort = Yaulw.Net.IPHostHelper.IsPortOpen(IPAddress.Loopback, (int)INTERNAL_CHANNEL_PORT);
                    if (!bCanOpenPort)
                    {
                        SetServiceStatusBad("DiagnoseMobile can't open the port to the Service");
                        btnServiceStartStop.Text = "Stop Service";
                        btnServiceStartStop.Enabled = bEnableStartStopButton;
                        return;
                    }
                }

                btnServiceStartStop.Text = "Stop Service";
                btnServiceStartStop.Enabled = bEnableStartStopButton;
                
                // Set before the gateway check below, which reads the GUID back from this text
                // box.
                textHostGUID.Text = API.GetHostGUID();
                
                // The exact text "Running" is compared by btnPortConfigure_Click and
                // lblSynoLin_Click, so changing it would stop those dialogs from opening.
                SetServiceStatusGood("Running");
                
                textInternalIP.Text = API.GetLocalIP();
                IPAddress detectedExternalIP = IPAddress.None;
                // The external IP field is written only when the service returns a string that
                // parses as an IP.
                if (IPAddress.TryParse(API.GetExternalIP(), out detectedExternalIP))
                {
                    // Shows NOT_AVAILABLE on the internal network or when the value is
                    // IPAddress.None; otherwise shows the address.
                    if (IsOnSynoLinNetwork || IPAddress.None.Equals(detectedExternalIP))
                    {
                        textExternalIP.Text = NOT_AVAILABLE;    // Not needed on the SynoLin Network, because it uses internal IP and IP is permanent    
                    }
                    else
                    {
                        textExternalIP.Text = detectedExternalIP.ToString();
                    }
                }

                int externalportnumber = API.GetExternalPort();
                // -1 from the service means no external port; that disables port configuration,
                // and NOT_AVAILABLE then fails ValidIPandPort in the update and reachability
                // handlers.
                if (-1 == externalportnumber)
                {
                    textExternalPort.Text = NOT_AVAILABLE;    // Not needed on the SynoLin Network, because it uses internal IP and IP is permanent    
                    btnPortConfigure.Enabled = false;
                }
                else
                {
                    textExternalPort.Text = externalportnumber.ToString();
                    btnPortConfigure.Enabled = true;
                }

                lblServiceVersion.Text = API.GetAPIVersion();
                // Called after lblServiceVersion is filled because it skips work when that label
                // is empty.
                EnableButtonIfServiceIsOutOfDate();

                textDetectedInternalIP.Text = IPHostHelper.GetFirstLocalIPAddress().ToString();

                // This locally detected external IP, not the one the service reports, is what
                // btnUpdateHost_Click validates and sends to the gateway.
                detectedExternalIP = IPHostHelper.GetExternalIP();
                if (IsOnSynoLinNetwork || IPAddress.None.Equals(detectedExternalIP))
                {
                    textDetectedExternalIP.Text = NOT_AVAILABLE;  // Not needed on the SynoLin Network, because it uses internal IP and IP is permanent
                }
                else
                {
                    textDetectedExternalIP.Text = detectedExternalIP.ToString();
                }

                // find all currently registered practices
                int howManyPracticesAreSaved = API.GetNumberOfPracticesLoaded();
                // Clearing practices is only offered when at least one is loaded; the button was
                // disabled at the top of the check.
                if (howManyPracticesAreSaved > 0)
                {
                    lblPracticeNumbers.Text = howManyPracticesAreSaved.ToString();
                    lblPracticeNumbers.ForeColor = Color.Green;
                    btnGatewayClear.Enabled = true;
                }
                else
                {
                    lblPracticeNumbers.Text = "0";
                    lblPracticeNumbers.ForeColor = Color.Red;
                }

                // check connection from Valvaren Cloud Gateway
                if (!string.IsNullOrEmpty(textHostGUID.Text))
                {
                    // new Guid throws FormatException if the service returned text that is not a
                    // GUID; the catch then shows that message as the status.
                    bool bIsRegistered = Gateway.DoesServerHostGUIDExist(new Guid(textHostGUID.Text));
                    if (bIsRegistered)
                    {
                        lblGatewaySuccess.Text = "Success";
                        lblGatewaySuccess.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblGatewaySuccess.Text = "Error!";
                        lblGatewaySuccess.ForeColor = Color.Red;
                    }
                }

                // These buttons are enabled only once every earlier step has succeeded.
                btnUpdateHost.Enabled = true;
                btnIsServerReachable.Enabled = true;

                EnableReinstallServiceButton(true);
            }
            catch (Exception AnyException)
            {
                SetServiceStatusBad(AnyException.Message);                
            }
        }

        // Can only get online version after service has been retrieved (to know which PDS is loaded)
        private void EnableButtonIfServiceIsOutOfDate()
        {
            // Reads the version from the label set by the caller; each call fetches the online
            // version again, which happens on every 15-second refresh.
            if (!string.IsNullOrEmpty(lblServiceVersion.Text))
            {
                Version OnlineVersion = FetchOnlineVerion();
                // When the online version can't be fetched, the latest-version label and update
                // button keep their previous state.
                if (null != OnlineVersion)
                {
                    lblLatestVersion.Text = OnlineVersion.ToString();
                    // The online version goes through the label text back into a string, and
                    // IsLocalServiceVersionOutOfDate parses it again.
                    bool bIsLocalServiceOutOfDate = IsLocalServiceVersionOutOfDate(lblServiceVersion.Text, lblLatestVersion.Text);
                    btnUpdateService.Enabled = bIsLocalServiceOutOfDate;
                    lblUpdate.Visible = bIsLocalServiceOutOfDate;
                }
            }
        }

        private void EnableReinstallServiceButton(bool bEnable)
        {
            lblReinstall.Visible = bEnable;
            btnReinstall.Enabled = bEnable;
        }

		#endregion Service

		/// <summary>
		/// Each step feeds a later one: configuration gives the URLs, the external-IP URL must be
		/// set before any external IP lookup, and the directory, network flag and both API
		/// endpoints must be set before the first CheckServiceStatus.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			// get Connection string data	
			try
			{
				Configuration.Load(false);
				Yaulw.Net.IPHostHelper.WHAT_IS_MY_IP_AUTOMATION_URL = Configuration.DETERMINE_EXTERNAL_IP_ADDRESS_URL;
				curRunningDirectory = Yaulw.Tools.PathNaming.PathEndsWithSlash(
                    Path.GetDirectoryName(SpecializedAssemblyInfo.GetAssemblyFileNameNPath(Yaulw.Assembly.AssemblyW.AssemblyST.Executing)));
                // Only checks whether a fixed internal host name resolves; the result is not
                // rechecked later.
                IsOnSynoLinNetwork = Yaulw.Net.IPHostHelper.CanResolveHost(VALVAREN_HOST_TO_CHECK_ON_VALVAREN_NETWORK, true);
                lblIsOnSynolinNetwork.Visible = IsOnSynoLinNetwork;

                // Gateway
                API.SetNetworkSettings(IPAddress.Loopback.ToString(), INTERNAL_CHANNEL_PORT);
				Gateway.SetNetworkSettings(Configuration.REGISTRATION_HOST_URL, (uint) Configuration.REGISTRATION_CHANNEL_PORT);

                CheckServiceStatus();

				TimeSpan TimerResolution = TimeSpan.FromSeconds(15);
				// 15 seconds gives 15000 ms; the timer is created only after the first check
				// succeeds without an exception.
				dispTimer = new Yaulw.Thread.TTimerDisp(dispTimer_Elapsed, (int) TimerResolution.TotalMilliseconds, true); 
			}
			catch(Exception exp)
			{
				// Any failure during start-up, such as a configuration load error, shows the
				// message and closes the form.
				MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);                
				this.Close();
			}
		}


		#region Validation
        bool ValidIPandPort(string IP, string Port)
        {
            if (!string.IsNullOrEmpty(IP) && !string.IsNullOrEmpty(Port))
            {
                IPAddress ipAddress = IPAddress.Any;
                uint port = 0;
                bool bIsValidIPandPort = (IPAddress.TryParse(IP, out ipAddress) && uint.TryParse(Port, out port) && port > 0 && Yaulw.Net.IPHostHelper.IsValidIPv4Address(ipAddress, false));
                // Runs on the result of the previous line, so the port comparisons only matter
                // once parsing has succeeded.
                bIsValidIPandPort = (bIsValidIPandPort && ipAddress.ToString() != "255.255.255.255" && (port == INTERNAL_CHANNEL_PORT || (port >= 49000 && port <= 50000)));
                return bIsValidIPandPort;
            }
            return false;
        }
		#endregion // Validation

        private void btnUpdateService_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // A leftover file is removed first so the File.Exists check after the download
                    // can only see the newly downloaded file.
                    if (File.Exists(MainForm.MiniSetupFileNameNPath))
                    {
                        File.Delete(MainForm.MiniSetupFileNameNPath);
                    }
                }
                catch (Exception e1)
                {
                    // Returns without trying the download when the old file can't be deleted.
                    MsgBox.ShowError(this, "Updating the Service failed", String.Format("Failed to delete temporary setup file '{0}'. Please delete the file Manually.", MainForm.MiniSetupFileNameNPath), MessageBoxButtons.OK);
                    return;
                }

                if (WCHelper.DownloadFileFromURL(Configuration.DOWNLOAD_MINISETUP_URL, MainForm.MiniSetupFileNameNPath, true) && File.Exists(MainForm.MiniSetupFileNameNPath))
                {
                    // The service is stopped before the setup runs; then the timer stops and the
                    // application exits so no refresh runs against a service being replaced.
                    Common.StopService(MainForm.MOBILE_API_SERVICE_NAME, 30); // force it to be stopped                    
                    Common.PSetupSpwan(MainForm.MiniSetupFileNameNPath, "", false);
                    dispTimer.Stop();
                    // End the Host Diagnostics completely
                    System.Windows.Forms.Application.Exit();
                    return;
                }
            }
            catch (Exception Any)
            {
            }
            
            // Reached when the download fails, the file is missing afterwards, or any exception is
            // thrown, since the outer catch falls through to here.
            MsgBox.ShowError(this, "Updating the Service failed",
                String.Format("Failed to download the file to update the service, please download and install manually: '{0}'", Configuration.DOWNLOAD_MINISETUP_URL), MessageBoxButtons.OK);
            
        }

        /// <summary>
        /// Asks the gateway whether the host GUID is registered and, if so, sends the locally
        /// detected IPs: only the internal IP on the internal network, otherwise internal and
        /// external together, or internal only when the external address or port doesn't validate.
        /// </summary>
        private void btnUpdateHost_Click(object sender, System.EventArgs e)
		{           
            try
            {
                // check first to see if this host_guid has any active keys attached to it, without it, there is No point in continuing
                bool bIsRegistered = Gateway.DoesServerHostGUIDExist(new Guid(textHostGUID.Text));
                if (!bIsRegistered)
                {
                    MsgBox.ShowInfo(this, "No Practices associated with the Server Host Guid", "No Practices have been associated with the SynoLin Mobile Gateway. Use Help->Mobile About to retrieve an Api Key and Api Code for a practice to register a practice with the SynoLin Mobile Gateway", MessageBoxButtons.OK);
                    return;
                }

                // On the internal network the external address is left empty and the fixed
                // internal port is sent.
                if (IsOnSynoLinNetwork)
                {
                    bool bIsValidIPAddress = ValidIPandPort(textDetectedInternalIP.Text, INTERNAL_CHANNEL_PORT.ToString());
                    if (bIsValidIPAddress)
                    {
                        bool bSuccessUpdatingIPInformation = Gateway.UpdateServer(new System.Guid(textHostGUID.Text),
                            textDetectedInternalIP.Text, string.Empty,
                            INTERNAL_CHANNEL_PORT);
                        if (bSuccessUpdatingIPInformation)
                        {
                            MsgBox.ShowInfo(this, "Update IP Successful", "Updating the local IP succeeded with the SynoLin Mobile Gateway. You are located on the SynoLin Network.", MessageBoxButtons.OK);
                        }
                        else
                        {
                            MsgBox.ShowError(this, "Update IP Failed", "Updating the local IP failed with the SynoLin Mobile Gateway. You are located on the SynoLin Network.", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        MsgBox.ShowError(this, "Internal IP or Port not valid", String.Format("The internal IP or the Port are invalid internal IP:{0} on Port:{1}",
                                                                                            textDetectedInternalIP.Text, INTERNAL_CHANNEL_PORT.ToString()), MessageBoxButtons.OK);
                    }
                }                
                else
                {
                    // Uses the detected external IP but the port reported by the service;
                    // NOT_AVAILABLE in either fails validation and moves to the internal-only
                    // branch.
                    bool bIsValidExternalIPAddress = ValidIPandPort(textDetectedExternalIP.Text, textExternalPort.Text);
                    bool bIsValidIPAddress = ValidIPandPort(textDetectedInternalIP.Text, INTERNAL_CHANNEL_PORT.ToString());
                    if (bIsValidExternalIPAddress && bIsValidIPAddress != false)
                    {
                        // uint.Parse won't throw here because ValidIPandPort already parsed this
                        // port text.
                        bool bSuccessUpdatingIPInformation = Gateway.UpdateServer(new System.Guid(textHostGUID.Text),
                            textDetectedInternalIP.Text, textDetectedExternalIP.Text,
                            uint.Parse(textExternalPort.Text));
                        if (bSuccessUpdatingIPInformation)
                        {
                            MsgBox.ShowInfo(this, "Update IPs Successful", "Updating the local IP and external IP succeeded with the SynoLin Mobile Gateway.", MessageBoxButtons.OK);
                        }
                        else
                        {
                            MsgBox.ShowError(this, "Update IPs Failed", "Updating the local IP and external IP failed with the SynoLin Mobile Gateway.", MessageBoxButtons.OK);
                        }
                    }
                    else if (bIsValidIPAddress) // Externalip was never set, but localip was set and Port was set, so update localip
                    {
                        // execute this if external or internal IP is missing
                        bool bSuccessUpdatingIPInformation = Gateway.UpdateServer(new System.Guid(textHostGUID.Text),
                        textDetectedInternalIP.Text, string.Empty,
                        INTERNAL_CHANNEL_PORT);
                        if (bSuccessUpdatingIPInformation)
                        {
                            MsgBox.ShowInfo(this, "Update IP Successful", "Updating the local IP succeeded with the SynoLin Mobile Gateway.", MessageBoxButtons.OK);
                        }
                        else
                        {
                            MsgBox.ShowError(this, "Update IP Failed", "Updating the local IP failed with the SynoLin Mobile Gateway.", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        MsgBox.ShowError(this, "External IP/Internal IP/ or Port not valid", String.Format("The external IP / internal IP or the Port are invalid external IP:{0} internal IP:{1} on Port:{2}",
                                                                                            textExternalIP.Text, textDetectedInternalIP.Text, textExternalPort.Text), MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception Anyexception)
            {
                MsgBox.ShowError(this, "Update IP Exception Thrown", Anyexception.Message, MessageBoxButtons.OK);
            }
		}
        
        /// <summary>
        /// Asks the gateway to connect back to the external IP and port reported by the service; on
        /// the internal network it shows a notice and makes no call.
        /// </summary>
        private void btnIsServerReachable_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (IsOnSynoLinNetwork)
                {
                    MsgBox.ShowInfo(this, "SynoLin Network", "Server won't be accessible from the Internet. You are located on the SynoLin Network.", MessageBoxButtons.OK);
                }
                else
                {
                    // Unlike the update handler, this checks the service-reported external IP, not
                    // the detected one.
                    bool bIsValidIPAddress = ValidIPandPort(textExternalIP.Text, textExternalPort.Text);
                    if (bIsValidIPAddress)
                    {
                        bool bAPIServerIsReachable = Gateway.IsServerReachable(textExternalIP.Text, uint.Parse(textExternalPort.Text));
                        if (bAPIServerIsReachable)
                        {
                            MsgBox.ShowInfo(this, "Communication Success", (String.Format("SynoLin's Mobile Gateway successfully communicated with IP:{0} on Port:{1}", textExternalIP.Text, textExternalPort.Text)), MessageBoxButtons.OK);
                        }
                        else
                        {
                            MsgBox.ShowError(this, "Communication Failed", (String.Format("SynoLin's Mobile Gateway was unsuccessful in communicating with IP:{0} on Port:{1}", textExternalIP.Text, textExternalPort.Text)), MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        MsgBox.ShowError(this, "External IP or Port not valid", String.Format("The external IP or the external Port are invalid IP:{0} on Port:{1} and can't be verified via Mobile Gateway",
                                                                                            textExternalIP.Text, textExternalPort.Text), MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception Anyexception)
            {
                MsgBox.ShowError(this, "ServerReachable Exception Thrown", Anyexception.Message, MessageBoxButtons.OK);
            }
        }

        private void btnServiceStartStop_Click(object sender, EventArgs e)
        {
            // The mode comes from the button caption set by CheckServiceStatus: "Start Service"
            // starts, anything else stops.
            bool bStartService = btnServiceStartStop.Text.StartsWith("Start");  // else it ends with the word "Stop"
            if (bStartService)
            {
                // Recorded before the start attempt, so the two-minute stop lockout begins even
                // when the start fails.
                LastTimeServiceWasStarted = DateTime.Now;
                bool bDidStart = ServiceW.StartService(MOBILE_API_SERVICE_NAME,240);
                if (bDidStart)
                {
                    MsgBox.ShowInfo(this, MOBILE_API_SERVICE_NAME, "The service successfully started.", MessageBoxButtons.OK);
                }
                else
                {
                    MsgBox.ShowError(this, MOBILE_API_SERVICE_NAME, "The service start was unsuccessful.", MessageBoxButtons.OK);
                }
            }
            else
            {
                bool bDidStop = ServiceW.StopService(MOBILE_API_SERVICE_NAME, true, 240);
                if (bDidStop)
                {
                    MsgBox.ShowInfo(this, MOBILE_API_SERVICE_NAME, "The service successfully stopped.", MessageBoxButtons.OK);
                }
                else
                {
                    MsgBox.ShowError(this, MOBILE_API_SERVICE_NAME, "The service stop was unsuccessful.", MessageBoxButtons.OK);
                }
            }
            // Refreshes straight away so the caption and fields reflect the new service state
            // without waiting for the timer.
            CheckServiceStatus();
        }

        private void btnReinstall_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MsgBox.ShowInfo(this, "Do you want to continue?", 
                    String.Format("You are about to delete the '{0}' and download the complete setup.exe online from:'{1}' and then re-install it. The download may take some time, depending on the speed of your internet connection.", 
                    MOBILE_API_SERVICE_NAME, Configuration.DOWNLOAD_SETUP_URL), MessageBoxButtons.YesNo);
                // Any answer other than Yes ends the handler before anything is deleted or
                // downloaded.
                if (result != DialogResult.Yes)
                    return; // Don't continue, User decided to bail out

                try
                {
                    // Same delete, download, stop, spawn and exit sequence as
                    // btnUpdateService_Click, but with the full setup from DOWNLOAD_SETUP_URL.
                    if (File.Exists(MainForm.SetupFileNameNPath))
                    {
                        File.Delete(MainForm.SetupFileNameNPath);
                    }
                }
                catch (Exception e1)
                {
                    MsgBox.ShowError(this, "Reinstalling the Service failed", String.Format("Failed to delete temporary setup file '{0}'. Please delete the file Manually.", MainForm.SetupFileNameNPath), MessageBoxButtons.OK);
                    return;
                }

                if (WCHelper.DownloadFileFromURL(Configuration.DOWNLOAD_SETUP_URL, MainForm.SetupFileNameNPath, true) && File.Exists(MainForm.SetupFileNameNPath))
                {
                    Common.StopService(MOBILE_API_SERVICE_NAME, 30); // force it to be stopped
                    Common.PSetupSpwan(SetupFileNameNPath, "", false);
                    dispTimer.Stop();
                    // End the Host Diagnostics completely
                    System.Windows.Forms.Application.Exit();
                    return;
                }
            }
            catch (Exception Any)
            {
            }

            // Reached on download failure, a missing file or any caught exception.
            MsgBox.ShowError(this, "Reinstalling the Service failed",
                String.Format("Failed to download the file to update the service, please download and install manually: '{0}'", Configuration.DOWNLOAD_SETUP_URL), MessageBoxButtons.OK);

        }

        private void btnPortConfigure_Click(object sender, EventArgs e)
        {
            // Only works while the status label reads exactly "Running", as set by
            // CheckServiceStatus.
            if (lblServiceStatus.Text != "Running")
                return;

            DiagnoseMobile.PortConfigureModal modal = new DiagnoseMobile.PortConfigureModal();
            // Seeds the dialog with the port currently shown, which comes from the service.
            modal.textExternalPort.Text = textExternalPort.Text;
            DialogResult result = modal.ShowDialog(this);
            // Any result other than Cancel restarts the service, then refreshes the form to show
            // what the service reports after the restart.
            if (result != DialogResult.Cancel)
            {
                bool bDidRestart = ServiceW.RestartService(MOBILE_API_SERVICE_NAME, true, 240, 2);
                if (bDidRestart)
                    MsgBox.ShowInfo(this, MOBILE_API_SERVICE_NAME, "The service restart successful.", MessageBoxButtons.OK);
                else
                    MsgBox.ShowError(this, MOBILE_API_SERVICE_NAME, "The service restart unsuccessful.", MessageBoxButtons.OK);
                CheckServiceStatus();
            }
        }

        /// <summary>
        /// A click on this label opens a second configuration dialog; it follows the same "Running"
        /// gate and restart-then-refresh steps as btnPortConfigure_Click.
        /// </summary>
        private void lblSynoLin_Click(object sender, EventArgs e)
        {
            if (lblServiceStatus.Text != "Running")
                return;

            DiagnoseMobile.ValvarenEyesOnlyConfigureModal modal = new DiagnoseMobile.ValvarenEyesOnlyConfigureModal();
            DialogResult result = modal.ShowDialog(this);
            if (result != DialogResult.Cancel)
            {
                bool bDidRestart = ServiceW.RestartService(MOBILE_API_SERVICE_NAME, true, 240, 2);
                if (bDidRestart)
                    MsgBox.ShowInfo(this, MOBILE_API_SERVICE_NAME, "The service restart successful.", MessageBoxButtons.OK);
                else
                    MsgBox.ShowError(this, MOBILE_API_SERVICE_NAME, "The service restart unsuccessful.", MessageBoxButtons.OK);

                CheckServiceStatus();
            }
        }

        /// <summary>
        /// Asks for confirmation and then tells the local API to delete all practice keys; the form
        /// is not refreshed here, so the practice count changes at the next timer tick.
        /// </summary>
        private void btnGatewayClear_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(this, "Do you want to continue and delete all Mobile Registered Practices from this Host?", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {                
                bool bDidSucceed = API.ClearAndDeleteAllPracticeKeys();
                if (!bDidSucceed)
                    MessageBox.Show(this, "Error occured deleting all Registered Practices. Check Log file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
           }
        }


        #region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer's component container only on explicit disposal, not from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base Form then releases its own controls and handle.
			base.Dispose( disposing );
		}
		

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblGatewaySuccess = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblPracticeNumbers = new System.Windows.Forms.Label();
            this.btnGatewayClear = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPortConfigure = new System.Windows.Forms.Button();
            this.lblReinstall = new System.Windows.Forms.Label();
            this.btnReinstall = new System.Windows.Forms.Button();
            this.lblIsOnSynolinNetwork = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnUpdateService = new System.Windows.Forms.Button();
            this.lblLatestVersion = new System.Windows.Forms.Label();
            this.lblServiceVersion = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblServiceStatus = new System.Windows.Forms.Label();
            this.lable3 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textExternalPort = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textExternalIP = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textInternalIP = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textHostGUID = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textDetectedInternalIP = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textDetectedExternalIP = new System.Windows.Forms.TextBox();
            this.btnUpdateHost = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblSynoLin = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnIsServerReachable = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnServiceStartStop = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblGatewaySuccess);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblPracticeNumbers);
            this.groupBox1.Controls.Add(this.btnGatewayClear);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btnPortConfigure);
            this.groupBox1.Controls.Add(this.lblReinstall);
            this.groupBox1.Controls.Add(this.btnReinstall);
            this.groupBox1.Controls.Add(this.lblIsOnSynolinNetwork);
            this.groupBox1.Controls.Add(this.lblUpdate);
            this.groupBox1.Controls.Add(this.btnUpdateService);
            this.groupBox1.Controls.Add(this.lblLatestVersion);
            this.groupBox1.Controls.Add(this.lblServiceVersion);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.lblServiceStatus);
            this.groupBox1.Controls.Add(this.lable3);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.textExternalPort);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.textExternalIP);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textInternalIP);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textHostGUID);
            this.groupBox1.Location = new System.Drawing.Point(8, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(531, 341);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mobile Api Service Status";
            // 
            // lblGatewaySuccess
            // 
            this.lblGatewaySuccess.AutoSize = true;
            this.lblGatewaySuccess.ForeColor = System.Drawing.Color.Green;
            this.lblGatewaySuccess.Location = new System.Drawing.Point(363, 313);
            this.lblGatewaySuccess.Name = "lblGatewaySuccess";
            this.lblGatewaySuccess.Size = new System.Drawing.Size(48, 13);
            this.lblGatewaySuccess.TabIndex = 5;
            this.lblGatewaySuccess.Text = "Success";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(313, 313);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Gateway:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(240, 286);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(278, 16);
            this.label4.TabIndex = 30;
            this.label4.Text = "Delete all registered Practice ApiKeys";
            // 
            // lblPracticeNumbers
            // 
            this.lblPracticeNumbers.AutoSize = true;
            this.lblPracticeNumbers.ForeColor = System.Drawing.Color.Green;
            this.lblPracticeNumbers.Location = new System.Drawing.Point(291, 313);
            this.lblPracticeNumbers.Name = "lblPracticeNumbers";
            this.lblPracticeNumbers.Size = new System.Drawing.Size(13, 13);
            this.lblPracticeNumbers.TabIndex = 3;
            this.lblPracticeNumbers.Text = "0";
            // 
            // btnGatewayClear
            // 
            this.btnGatewayClear.Location = new System.Drawing.Point(101, 283);
            this.btnGatewayClear.Name = "btnGatewayClear";
            this.btnGatewayClear.Size = new System.Drawing.Size(123, 23);
            this.btnGatewayClear.TabIndex = 6;
            this.btnGatewayClear.Text = "Clear all Practices";
            this.btnGatewayClear.UseVisualStyleBackColor = true;
            this.btnGatewayClear.Click += new System.EventHandler(this.btnGatewayClear_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(240, 313);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Practice#";
            // 
            // btnPortConfigure
            // 
            this.btnPortConfigure.Location = new System.Drawing.Point(178, 143);
            this.btnPortConfigure.Name = "btnPortConfigure";
            this.btnPortConfigure.Size = new System.Drawing.Size(91, 23);
            this.btnPortConfigure.TabIndex = 29;
            this.btnPortConfigure.Text = "Configure Port";
            this.btnPortConfigure.UseVisualStyleBackColor = true;
            this.btnPortConfigure.Click += new System.EventHandler(this.btnPortConfigure_Click);
            // 
            // lblReinstall
            // 
            this.lblReinstall.Location = new System.Drawing.Point(240, 258);
            this.lblReinstall.Name = "lblReinstall";
            this.lblReinstall.Size = new System.Drawing.Size(278, 16);
            this.lblReinstall.TabIndex = 28;
            this.lblReinstall.Text = "Reinstall the service completely";
            // 
            // btnReinstall
            // 
            this.btnReinstall.Location = new System.Drawing.Point(102, 254);
            this.btnReinstall.Name = "btnReinstall";
            this.btnReinstall.Size = new System.Drawing.Size(122, 23);
            this.btnReinstall.TabIndex = 27;
            this.btnReinstall.Text = "Reinstall Service";
            this.btnReinstall.UseVisualStyleBackColor = true;
            this.btnReinstall.Click += new System.EventHandler(this.btnReinstall_Click);
            // 
            // lblIsOnSynolinNetwork
            // 
            this.lblIsOnSynolinNetwork.AutoSize = true;
            this.lblIsOnSynolinNetwork.ForeColor = System.Drawing.Color.Red;
            this.lblIsOnSynolinNetwork.Location = new System.Drawing.Point(293, 190);
            this.lblIsOnSynolinNetwork.Name = "lblIsOnSynolinNetwork";
            this.lblIsOnSynolinNetwork.Size = new System.Drawing.Size(187, 13);
            this.lblIsOnSynolinNetwork.TabIndex = 26;
            this.lblIsOnSynolinNetwork.Text = "Machine is on the SynoLin Network";
            // 
            // lblUpdate
            // 
            this.lblUpdate.Location = new System.Drawing.Point(239, 229);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(237, 16);
            this.lblUpdate.TabIndex = 25;
            this.lblUpdate.Text = "Updating the service will close this Application";
            this.lblUpdate.Visible = false;
            // 
            // btnUpdateService
            // 
            this.btnUpdateService.Enabled = false;
            this.btnUpdateService.Location = new System.Drawing.Point(102, 225);
            this.btnUpdateService.Name = "btnUpdateService";
            this.btnUpdateService.Size = new System.Drawing.Size(122, 23);
            this.btnUpdateService.TabIndex = 24;
            this.btnUpdateService.Text = "Update Service Now";
            this.btnUpdateService.UseVisualStyleBackColor = true;
            this.btnUpdateService.Click += new System.EventHandler(this.btnUpdateService_Click);
            // 
            // lblLatestVersion
            // 
            this.lblLatestVersion.AutoSize = true;
            this.lblLatestVersion.Location = new System.Drawing.Point(103, 201);
            this.lblLatestVersion.Name = "lblLatestVersion";
            this.lblLatestVersion.Size = new System.Drawing.Size(53, 13);
            this.lblLatestVersion.TabIndex = 23;
            this.lblLatestVersion.Text = "Unknown";
            // 
            // lblServiceVersion
            // 
            this.lblServiceVersion.AutoSize = true;
            this.lblServiceVersion.Location = new System.Drawing.Point(103, 176);
            this.lblServiceVersion.Name = "lblServiceVersion";
            this.lblServiceVersion.Size = new System.Drawing.Size(53, 13);
            this.lblServiceVersion.TabIndex = 22;
            this.lblServiceVersion.Text = "Unknown";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 201);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Latest Version:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 176);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Service Version:";
            // 
            // label15
            // 
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label15.ForeColor = System.Drawing.Color.Green;
            this.label15.Location = new System.Drawing.Point(291, 160);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(208, 19);
            this.label15.TabIndex = 19;
            this.label15.Text = "This screen refreshes every 15 seconds";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(291, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(211, 71);
            this.label11.TabIndex = 18;
            this.label11.Text = "The \'Mobile Api Service\' detects a local IP change every 10 seconds and an externa" +
                "l IP change every 5 minutes. It then notifies SynoLin\'s Mobile Gateway";
            // 
            // lblServiceStatus
            // 
            this.lblServiceStatus.ForeColor = System.Drawing.Color.Red;
            this.lblServiceStatus.Location = new System.Drawing.Point(98, 31);
            this.lblServiceStatus.Name = "lblServiceStatus";
            this.lblServiceStatus.Size = new System.Drawing.Size(401, 13);
            this.lblServiceStatus.TabIndex = 17;
            this.lblServiceStatus.Text = "Unknown";
            // 
            // lable3
            // 
            this.lable3.AutoSize = true;
            this.lable3.Location = new System.Drawing.Point(13, 31);
            this.lable3.Name = "lable3";
            this.lable3.Size = new System.Drawing.Size(79, 13);
            this.lable3.TabIndex = 16;
            this.lable3.Text = "Service Status:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(25, 148);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 13);
            this.label14.TabIndex = 15;
            this.label14.Text = "External Port:";
            // 
            // textExternalPort
            // 
            this.textExternalPort.Location = new System.Drawing.Point(102, 144);
            this.textExternalPort.Name = "textExternalPort";
            this.textExternalPort.ReadOnly = true;
            this.textExternalPort.Size = new System.Drawing.Size(70, 20);
            this.textExternalPort.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(33, 119);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "External IP:";
            // 
            // textExternalIP
            // 
            this.textExternalIP.Location = new System.Drawing.Point(102, 116);
            this.textExternalIP.Name = "textExternalIP";
            this.textExternalIP.ReadOnly = true;
            this.textExternalIP.Size = new System.Drawing.Size(167, 20);
            this.textExternalIP.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(43, 89);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Local IP:";
            // 
            // textInternalIP
            // 
            this.textInternalIP.Location = new System.Drawing.Point(102, 86);
            this.textInternalIP.Name = "textInternalIP";
            this.textInternalIP.ReadOnly = true;
            this.textInternalIP.Size = new System.Drawing.Size(167, 20);
            this.textInternalIP.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Host GUID:";
            // 
            // textHostGUID
            // 
            this.textHostGUID.Location = new System.Drawing.Point(102, 58);
            this.textHostGUID.Name = "textHostGUID";
            this.textHostGUID.ReadOnly = true;
            this.textHostGUID.Size = new System.Drawing.Size(299, 20);
            this.textHostGUID.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textDetectedInternalIP);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textDetectedExternalIP);
            this.groupBox2.Controls.Add(this.btnUpdateHost);
            this.groupBox2.Location = new System.Drawing.Point(8, 404);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(531, 103);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "SynoLin\'s Mobile Gateway";
            // 
            // textDetectedInternalIP
            // 
            this.textDetectedInternalIP.Location = new System.Drawing.Point(154, 68);
            this.textDetectedInternalIP.Name = "textDetectedInternalIP";
            this.textDetectedInternalIP.ReadOnly = true;
            this.textDetectedInternalIP.Size = new System.Drawing.Size(167, 20);
            this.textDetectedInternalIP.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(42, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Detected Local IP:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Detected External IP:";
            // 
            // textDetectedExternalIP
            // 
            this.textDetectedExternalIP.Location = new System.Drawing.Point(154, 33);
            this.textDetectedExternalIP.Name = "textDetectedExternalIP";
            this.textDetectedExternalIP.ReadOnly = true;
            this.textDetectedExternalIP.Size = new System.Drawing.Size(167, 20);
            this.textDetectedExternalIP.TabIndex = 14;
            // 
            // btnUpdateHost
            // 
            this.btnUpdateHost.BackColor = System.Drawing.Color.ForestGreen;
            this.btnUpdateHost.Enabled = false;
            this.btnUpdateHost.ForeColor = System.Drawing.Color.White;
            this.btnUpdateHost.Location = new System.Drawing.Point(352, 30);
            this.btnUpdateHost.Name = "btnUpdateHost";
            this.btnUpdateHost.Size = new System.Drawing.Size(150, 58);
            this.btnUpdateHost.TabIndex = 11;
            this.btnUpdateHost.Text = "Update IPs Now";
            this.btnUpdateHost.UseVisualStyleBackColor = false;
            this.btnUpdateHost.Click += new System.EventHandler(this.btnUpdateHost_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblSynoLin);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.btnIsServerReachable);
            this.groupBox3.Location = new System.Drawing.Point(8, 509);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(531, 81);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Port Configuration";
            // 
            // lblSynoLin
            // 
            this.lblSynoLin.AutoSize = true;
            this.lblSynoLin.Location = new System.Drawing.Point(108, 21);
            this.lblSynoLin.Name = "lblSynoLin";
            this.lblSynoLin.Size = new System.Drawing.Size(57, 13);
            this.lblSynoLin.TabIndex = 29;
            this.lblSynoLin.Text = "SynoLin";
            this.lblSynoLin.Click += new System.EventHandler(this.lblSynoLin_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(515, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "Make a call from the                   Mobile Gateway into this Server\'s IP and Port" +
                " (Check Incoming Conectivity)";
            // 
            // btnIsServerReachable
            // 
            this.btnIsServerReachable.Enabled = false;
            this.btnIsServerReachable.Location = new System.Drawing.Point(194, 45);
            this.btnIsServerReachable.Name = "btnIsServerReachable";
            this.btnIsServerReachable.Size = new System.Drawing.Size(127, 23);
            this.btnIsServerReachable.TabIndex = 0;
            this.btnIsServerReachable.Text = "Is Server Reachable";
            this.btnIsServerReachable.UseVisualStyleBackColor = true;
            this.btnIsServerReachable.Click += new System.EventHandler(this.btnIsServerReachable_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(555, 621);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnServiceStartStop);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(547, 595);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Network Status";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnServiceStartStop
            // 
            this.btnServiceStartStop.Location = new System.Drawing.Point(417, 17);
            this.btnServiceStartStop.Name = "btnServiceStartStop";
            this.btnServiceStartStop.Size = new System.Drawing.Size(114, 23);
            this.btnServiceStartStop.TabIndex = 26;
            this.btnServiceStartStop.Text = "Start Service";
            this.btnServiceStartStop.UseVisualStyleBackColor = true;
            this.btnServiceStartStop.Click += new System.EventHandler(this.btnServiceStartStop_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(13, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(396, 46);
            this.label3.TabIndex = 27;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(555, 621);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Diagnose Mobile";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        

        #endregion // Windows Form Designer generated code
    }
}
