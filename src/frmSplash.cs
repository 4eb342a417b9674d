using System;
using System.Media;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// The registration notice shown while the software is unregistered. Continue goes on under
    /// the 30-contact limit, Exit returns Abort. This build holds no key scheme, so every password
    /// is refused.
    /// </summary>
    public class frmSplash : Form
    {
        internal Label lblNotice;
        internal Label lblCall;
        internal TextBox txtCall;
        internal Label lblPassword;
        internal TextBox txtPassword;
        internal Label lblStatus;
        internal Button btnRegister;
        internal Button btnContinue;
        internal Button btnExit;

        public frmSplash()
        {
            InitializeComponent();
            txtCall.Text = Variables.userCall;
        }

        private void InitializeComponent()
        {
            lblNotice = new Label();
            lblCall = new Label();
            txtCall = new TextBox();
            lblPassword = new Label();
            txtPassword = new TextBox();
            lblStatus = new Label();
            btnRegister = new Button();
            btnContinue = new Button();
            btnExit = new Button();
            SuspendLayout();
            // 
            // lblNotice
            // 
            lblNotice.Location = new System.Drawing.Point(12, 9);
            lblNotice.Name = "lblNotice";
            lblNotice.Size = new System.Drawing.Size(460, 80);
            lblNotice.Text = "This software is unregistered.  Until it is registered, each log is limited to 30 contacts." + "\r\n\r\n" + "To register, please enter your call sign and the password you received from us, then click Register.";
            // 
            // lblCall
            // 
            lblCall.Location = new System.Drawing.Point(12, 98);
            lblCall.Name = "lblCall";
            lblCall.Size = new System.Drawing.Size(100, 20);
            lblCall.Text = "Call Sign";
            // 
            // txtCall
            // 
            txtCall.CharacterCasing = CharacterCasing.Upper;
            txtCall.Location = new System.Drawing.Point(118, 95);
            txtCall.Name = "txtCall";
            txtCall.Size = new System.Drawing.Size(160, 20);
            txtCall.TabIndex = 0;
            // 
            // lblPassword
            // 
            lblPassword.Location = new System.Drawing.Point(12, 128);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new System.Drawing.Size(100, 20);
            lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(118, 125);
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new System.Drawing.Size(160, 20);
            txtPassword.TabIndex = 1;
            // 
            // lblStatus
            // 
            lblStatus.Location = new System.Drawing.Point(12, 158);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(460, 40);
            // 
            // btnRegister
            // 
            btnRegister.Location = new System.Drawing.Point(12, 205);
            btnRegister.Name = "btnRegister";
            btnRegister.Size = new System.Drawing.Size(100, 28);
            btnRegister.TabIndex = 2;
            btnRegister.Text = "&Register";
            btnRegister.Click += new EventHandler(btnRegister_Click);
            // 
            // btnContinue
            // 
            btnContinue.DialogResult = DialogResult.OK;
            btnContinue.Location = new System.Drawing.Point(266, 205);
            btnContinue.Name = "btnContinue";
            btnContinue.Size = new System.Drawing.Size(100, 28);
            btnContinue.TabIndex = 3;
            btnContinue.Text = "&Continue";
            // 
            // btnExit
            // 
            btnExit.DialogResult = DialogResult.Abort;
            btnExit.Location = new System.Drawing.Point(372, 205);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(100, 28);
            btnExit.TabIndex = 4;
            btnExit.Text = "E&xit";
            // 
            // frmSplash
            // 
            AcceptButton = btnContinue;
            ClientSize = new System.Drawing.Size(484, 245);
            Controls.Add(lblNotice);
            Controls.Add(lblCall);
            Controls.Add(txtCall);
            Controls.Add(lblPassword);
            Controls.Add(txtPassword);
            Controls.Add(lblStatus);
            Controls.Add(btnRegister);
            Controls.Add(btnContinue);
            Controls.Add(btnExit);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSplash";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RAC Contest Log - Unregistered";
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // No password can be checked here, so the status stays unregistered.
            SystemSounds.Beep.Play();
            lblStatus.Text = "The password entered is not valid for " + txtCall.Text + ".  The software remains unregistered and limited to 30 contacts.";
        }
    }
}
