/*
 * Edits the gateway host and port, starting from Configuration's current values. On OK it
 * validates them, writes both into the config file, reloads Configuration and then points the API
 * at the reloaded values, in that order.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using RegistrationAPI_Tester;

using Yaulw.WinForms;
using Configuration = BeldaNor.CALVEZA.Configuration;
using Gateway = RegistrationAPI.API;

namespace DiagnoseMobile
{
    /// <summary>
    /// For SynoLin's eyes only: the Mobile Gateway (host and channel port) named in the service's config beside this
    /// program, REGISTRATION_HOST_URL and REGISTRATION_CHANNEL_PORT. OK saves them and points this program's gateway
    /// calls at them.
    /// </summary>
    public class ValvarenEyesOnlyConfigureModal : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textHost;
        private System.Windows.Forms.TextBox textPort;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public ValvarenEyesOnlyConfigureModal()
        {
            InitializeComponent();
            textHost.Text = Configuration.REGISTRATION_HOST_URL;
            textPort.Text = Configuration.REGISTRATION_CHANNEL_PORT.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int port = 0;
            // The host is only checked for being non-empty. Any positive int passes for the port,
            // so "70000" is accepted, while "0" or "-5" brings up the error.
            if (String.IsNullOrEmpty(textHost.Text) || !int.TryParse(textPort.Text, out port) || port <= 0)
            {
                MsgBox.ShowError(this, "Gateway not valid", String.Format("The Gateway host '{0}' or Port '{1}' is invalid.", textHost.Text, textPort.Text), MessageBoxButtons.OK);
                return;
            }
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(MainForm.curRunningDirectory + MainForm.MOBILE_API_SERVICE_EXE);
            // Each key is removed before it is added, because Add on an existing key appends the
            // new value to the old one instead of replacing it.
            config.AppSettings.Settings.Remove("REGISTRATION_HOST_URL");
            config.AppSettings.Settings.Add("REGISTRATION_HOST_URL", textHost.Text);
            config.AppSettings.Settings.Remove("REGISTRATION_CHANNEL_PORT");
            config.AppSettings.Settings.Add("REGISTRATION_CHANNEL_PORT", port.ToString());
            // Modified mode writes only the changed settings back to the file.
            config.Save(ConfigurationSaveMode.Modified);
            Configuration.Load(true);
            // SetNetworkSettings only stores the pair, and every later API call builds its channel
            // from it. Calls from now on therefore go to the new gateway.
            Gateway.SetNetworkSettings(Configuration.REGISTRATION_HOST_URL, (uint)Configuration.REGISTRATION_CHANNEL_PORT);
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textHost = new System.Windows.Forms.TextBox();
            this.textPort = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Gateway Host:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "Gateway Port:";
            // 
            // textHost
            // 
            this.textHost.Location = new System.Drawing.Point(100, 12);
            this.textHost.Name = "textHost";
            this.textHost.Size = new System.Drawing.Size(200, 20);
            this.textHost.TabIndex = 0;
            // 
            // textPort
            // 
            this.textPort.Location = new System.Drawing.Point(100, 40);
            this.textPort.Name = "textPort";
            this.textPort.Size = new System.Drawing.Size(70, 20);
            this.textPort.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(144, 73);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(225, 73);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // ValvarenEyesOnlyConfigureModal
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(315, 108);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textHost);
            this.Controls.Add(this.textPort);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValvarenEyesOnlyConfigureModal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SynoLin Mobile Gateway";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
