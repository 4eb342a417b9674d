/*
 * Edits the TCP network logging mode, server address and port held in NetworkLogging. The
 * constructor turns the two stored flags into one checked radio button. OK validates the text
 * boxes and only then writes all four settings back and closes with OK; Cancel leaves the settings
 * untouched.
 */
using System;
using System.Media;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// Settings > Network: TCP network logging off, this copy as the server, or as a client of
    /// the server at an address and port.
    /// </summary>
    public class frmNetwork : Form
    {
        internal Label lblNote;
        internal RadioButton rbOff;
        internal RadioButton rbServer;
        internal RadioButton rbClient;
        internal Label lblAddress;
        internal TextBox txtAddress;
        internal Label lblPort;
        internal TextBox txtPort;
        internal Label lblStatus;
        internal Button btnOK;
        internal Button btnCancel;

        public frmNetwork()
        {
            InitializeComponent();
            // When logging is off, Off is checked whatever the client flag holds. When logging is
            // on, the client flag picks Server or Client.
            rbOff.Checked = !NetworkLogging.TCPNetworkLogging;
            rbServer.Checked = NetworkLogging.TCPNetworkLogging && !NetworkLogging.TCPNetworkClient;
            rbClient.Checked = NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient;
            txtAddress.Text = NetworkLogging.ServerAddress;
            txtPort.Text = NetworkLogging.ServerPort.ToString();
        }

        private void InitializeComponent()
        {
            lblNote = new Label();
            rbOff = new RadioButton();
            rbServer = new RadioButton();
            rbClient = new RadioButton();
            lblAddress = new Label();
            txtAddress = new TextBox();
            lblPort = new Label();
            txtPort = new TextBox();
            lblStatus = new Label();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // lblNote
            // 
            lblNote.Location = new System.Drawing.Point(12, 9);
            lblNote.Name = "lblNote";
            lblNote.Size = new System.Drawing.Size(420, 95);
            lblNote.Text = "TCP networking: one PC is the server and keeps the log; the others are clients that send their contacts to it.  Start the server first and give the clients its address and port." + "\r\n\r\n" + "File share networking: choose Off and open the same log file on each PC with File > Open.";
            // 
            // rbOff
            // 
            rbOff.Location = new System.Drawing.Point(12, 110);
            rbOff.Name = "rbOff";
            rbOff.Size = new System.Drawing.Size(420, 22);
            rbOff.TabIndex = 0;
            rbOff.Text = "Off (no TCP networking)";
            // 
            // rbServer
            // 
            rbServer.Location = new System.Drawing.Point(12, 135);
            rbServer.Name = "rbServer";
            rbServer.Size = new System.Drawing.Size(420, 22);
            rbServer.TabIndex = 1;
            rbServer.Text = "This PC is the server";
            // 
            // rbClient
            // 
            rbClient.Location = new System.Drawing.Point(12, 160);
            rbClient.Name = "rbClient";
            rbClient.Size = new System.Drawing.Size(420, 22);
            rbClient.TabIndex = 2;
            rbClient.Text = "This PC is a client of the server";
            // 
            // lblAddress
            // 
            lblAddress.Location = new System.Drawing.Point(12, 193);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new System.Drawing.Size(120, 20);
            lblAddress.Text = "Server Address";
            // 
            // txtAddress
            // 
            txtAddress.Location = new System.Drawing.Point(138, 190);
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new System.Drawing.Size(160, 20);
            txtAddress.TabIndex = 3;
            // 
            // lblPort
            // 
            lblPort.Location = new System.Drawing.Point(12, 223);
            lblPort.Name = "lblPort";
            lblPort.Size = new System.Drawing.Size(120, 20);
            lblPort.Text = "Port";
            // 
            // txtPort
            // 
            txtPort.Location = new System.Drawing.Point(138, 220);
            txtPort.Name = "txtPort";
            txtPort.Size = new System.Drawing.Size(80, 20);
            txtPort.TabIndex = 4;
            // 
            // lblStatus
            // 
            lblStatus.Location = new System.Drawing.Point(12, 250);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(420, 20);
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(226, 278);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(100, 28);
            btnOK.TabIndex = 5;
            btnOK.Text = "&OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(332, 278);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(100, 28);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "&Cancel";
            // 
            // frmNetwork
            // 
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(444, 318);
            Controls.Add(lblNote);
            Controls.Add(rbOff);
            Controls.Add(rbServer);
            Controls.Add(rbClient);
            Controls.Add(lblAddress);
            Controls.Add(txtAddress);
            Controls.Add(lblPort);
            Controls.Add(txtPort);
            Controls.Add(lblStatus);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNetwork";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Network";
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int port;
            // Address and port are checked whichever mode is chosen, so Off also needs a non-blank
            // address and a valid port. A port such as 8080 passes, while 0, 70000 or letters keep
            // the dialog open.
            if (txtAddress.Text.Trim().Length == 0 || !int.TryParse(txtPort.Text, out port) || port < 1 || port > 65535)
            {
                SystemSounds.Beep.Play();
                lblStatus.Text = "Please enter the server's address and a port from 1 to 65535.";
                return;
            }
            // Off stores logging false and client false; Server stores true and false; Client
            // stores true and true.
            NetworkLogging.TCPNetworkLogging = !rbOff.Checked;
            NetworkLogging.TCPNetworkClient = rbClient.Checked;
            NetworkLogging.ServerAddress = txtAddress.Text.Trim();
            NetworkLogging.ServerPort = port;
            DialogResult = DialogResult.OK;
        }
    }
}
