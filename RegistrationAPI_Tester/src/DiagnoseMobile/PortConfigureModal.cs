/*
 * Checks a typed external port and writes it to the registry key and value named in the
 * executable's config. The dialog closes with OK only after the write succeeds.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Microsoft.Win32;
using RegistrationAPI_Tester;

using Yaulw.WinForms;

namespace DiagnoseMobile
{
    /// <summary>
    /// Sets the external port of the Mobile Api Service where the service reads it: the value
    /// RegistryExternalPortKeyValue under HKLM\RegistrySubKey, both named in the service's config beside this program.
    /// </summary>
    public class PortConfigureModal : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox textExternalPort;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public PortConfigureModal()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            uint port = 0;
            // TryParse rejects empty, signed or non-numeric text. The bounds are inclusive, so
            // 49000 and 50000 pass, while 48999 shows the error and keeps the dialog open.
            if (!uint.TryParse(textExternalPort.Text, out port) || port < 49000 || port > 50000)
            {
                MsgBox.ShowError(this, "Port not valid", String.Format("The external Port must be between 49000 and 50000, not '{0}'.", textExternalPort.Text), MessageBoxButtons.OK);
                return;
            }
            KeyValueConfigurationCollection settings = ConfigurationManager.OpenExeConfiguration(MainForm.curRunningDirectory + MainForm.MOBILE_API_SERVICE_EXE).AppSettings.Settings;
            // CreateSubKey opens the key or creates it. The int cast makes SetValue store a DWORD,
            // because an uncast uint would be stored as a string.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(settings["RegistrySubKey"].Value))
                key.SetValue(settings["RegistryExternalPortKeyValue"].Value, (int)port);
            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textExternalPort = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "External Port (49000-50000):";
            // 
            // textExternalPort
            // 
            this.textExternalPort.Location = new System.Drawing.Point(185, 12);
            this.textExternalPort.Name = "textExternalPort";
            this.textExternalPort.Size = new System.Drawing.Size(70, 20);
            this.textExternalPort.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(99, 45);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(180, 45);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // PortConfigureModal
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(270, 80);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textExternalPort);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PortConfigureModal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configure Port";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
