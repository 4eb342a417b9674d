/*
 * Edits whether the rig interface is on and the rigctld host and port held in RigInterface. OK
 * calls the virtual KeepSettings, which a subclass can replace to store other settings, and then
 * saves. This order makes sure the values reach RigInterface before the save.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// The rig interface settings: whether the rig is used and where Hamlib's rigctld listens.
    /// The API settings form is the same dialog for the companion program.
    /// </summary>
    public class frmRigInterface : Form
    {
        internal CheckBox chkEnabled;
        internal Label lblHost;
        internal TextBox txtHost;
        internal Label lblPort;
        internal NumericUpDown nudPort;
        internal Button btnOK;
        internal Button btnCancel;

        public frmRigInterface()
        {
            InitializeComponent();
            chkEnabled.Checked = RigInterface.RigEnabled;
            txtHost.Text = RigInterface.RigHost;
            // Minimum and Maximum are set in InitializeComponent, so a stored port outside 1 to
            // 65535 throws here.
            nudPort.Value = RigInterface.RigPort;
        }

        private void InitializeComponent()
        {
            chkEnabled = new CheckBox();
            lblHost = new Label();
            txtHost = new TextBox();
            lblPort = new Label();
            nudPort = new NumericUpDown();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // chkEnabled
            // 
            chkEnabled.Location = new System.Drawing.Point(12, 12);
            chkEnabled.Name = "chkEnabled";
            chkEnabled.Size = new System.Drawing.Size(300, 20);
            chkEnabled.TabIndex = 0;
            chkEnabled.Text = "Enable the rig interface (Hamlib rigctld)";
            // 
            // lblHost
            // 
            lblHost.Location = new System.Drawing.Point(12, 45);
            lblHost.Name = "lblHost";
            lblHost.Size = new System.Drawing.Size(100, 20);
            lblHost.Text = "Host";
            // 
            // txtHost
            // 
            txtHost.Location = new System.Drawing.Point(118, 42);
            txtHost.Name = "txtHost";
            txtHost.Size = new System.Drawing.Size(160, 20);
            txtHost.TabIndex = 1;
            // 
            // lblPort
            // 
            lblPort.Location = new System.Drawing.Point(12, 75);
            lblPort.Name = "lblPort";
            lblPort.Size = new System.Drawing.Size(100, 20);
            lblPort.Text = "Port";
            // 
            // nudPort
            // 
            nudPort.Location = new System.Drawing.Point(118, 72);
            nudPort.Maximum = 65535;
            nudPort.Minimum = 1;
            nudPort.Name = "nudPort";
            nudPort.Size = new System.Drawing.Size(80, 20);
            nudPort.TabIndex = 2;
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(106, 110);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(100, 28);
            btnOK.TabIndex = 3;
            btnOK.Text = "&OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(212, 110);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(100, 28);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "&Cancel";
            // 
            // frmRigInterface
            // 
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(324, 150);
            Controls.Add(chkEnabled);
            Controls.Add(lblHost);
            Controls.Add(txtHost);
            Controls.Add(lblPort);
            Controls.Add(nudPort);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmRigInterface";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Rig Interface";
            ResumeLayout(false);
            PerformLayout();
        }

        // The settings this form edits; the API settings form keeps its own.
        protected virtual void KeepSettings()
        {
            RigInterface.RigEnabled = chkEnabled.Checked;
            RigInterface.RigHost = txtHost.Text.Trim();
            // The control's range keeps this value between 1 and 65535.
            RigInterface.RigPort = (int)nudPort.Value;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            KeepSettings();
            MainWorker.SaveSettings();
            DialogResult = DialogResult.OK;
        }
    }
}
