using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// The rig interface settings: whether the rig is used and where Hamlib's rigctld listens.
    /// </summary>
    public class frmRigInterface : Form
    {
        internal CheckBox chkRigEnabled;
        internal Label lblHost;
        internal TextBox txtHost;
        internal Label lblPort;
        internal NumericUpDown numPort;
        internal Button btnOK;
        internal Button btnCancel;

        public frmRigInterface()
        {
            InitializeComponent();
            chkRigEnabled.Checked = RigInterface.RigEnabled;
            txtHost.Text = RigInterface.RigHost;
            numPort.Value = RigInterface.RigPort;
        }

        private void InitializeComponent()
        {
            chkRigEnabled = new CheckBox();
            lblHost = new Label();
            txtHost = new TextBox();
            lblPort = new Label();
            numPort = new NumericUpDown();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // chkRigEnabled
            // 
            chkRigEnabled.Location = new System.Drawing.Point(12, 12);
            chkRigEnabled.Name = "chkRigEnabled";
            chkRigEnabled.Size = new System.Drawing.Size(300, 20);
            chkRigEnabled.TabIndex = 0;
            chkRigEnabled.Text = "Enable the rig interface (Hamlib rigctld)";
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
            // numPort
            // 
            numPort.Location = new System.Drawing.Point(118, 72);
            numPort.Maximum = 65535;
            numPort.Minimum = 1;
            numPort.Name = "numPort";
            numPort.Size = new System.Drawing.Size(80, 20);
            numPort.TabIndex = 2;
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
            Controls.Add(chkRigEnabled);
            Controls.Add(lblHost);
            Controls.Add(txtHost);
            Controls.Add(lblPort);
            Controls.Add(numPort);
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

        private void btnOK_Click(object sender, EventArgs e)
        {
            RigInterface.RigEnabled = chkRigEnabled.Checked;
            RigInterface.RigHost = txtHost.Text.Trim();
            RigInterface.RigPort = (int)numPort.Value;
            MainWorker.SaveSettings();
            DialogResult = DialogResult.OK;
        }
    }
}
