using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// Settings of the contest status upload: whether it runs and the score server's URL; shows
    /// what the last upload brought back.
    /// </summary>
    public class frmWebContestUploaderOther : Form
    {
        internal CheckBox chkEnabled;
        internal Label lblURL;
        internal TextBox txtURL;
        internal Label lblStatus;
        internal Button btnOK;
        internal Button btnCancel;

        public frmWebContestUploaderOther()
        {
            InitializeComponent();
            chkEnabled.Checked = WebContestStatusUploader.UploadEnabled;
            txtURL.Text = WebContestStatusUploader.UploadURL;
            lblStatus.Text = WebContestStatusUploader.LastStatus;
        }

        private void InitializeComponent()
        {
            chkEnabled = new CheckBox();
            lblURL = new Label();
            txtURL = new TextBox();
            lblStatus = new Label();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // chkEnabled
            // 
            chkEnabled.Location = new System.Drawing.Point(12, 12);
            chkEnabled.Name = "chkEnabled";
            chkEnabled.Size = new System.Drawing.Size(420, 20);
            chkEnabled.TabIndex = 0;
            chkEnabled.Text = "Upload my contest status to the score server";
            // 
            // lblURL
            // 
            lblURL.Location = new System.Drawing.Point(12, 45);
            lblURL.Name = "lblURL";
            lblURL.Size = new System.Drawing.Size(140, 20);
            lblURL.Text = "Score Server URL";
            // 
            // txtURL
            // 
            txtURL.Location = new System.Drawing.Point(158, 42);
            txtURL.Name = "txtURL";
            txtURL.Size = new System.Drawing.Size(274, 20);
            txtURL.TabIndex = 1;
            // 
            // lblStatus
            // 
            lblStatus.Location = new System.Drawing.Point(12, 72);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(420, 40);
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(226, 118);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(100, 28);
            btnOK.TabIndex = 2;
            btnOK.Text = "&OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(332, 118);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(100, 28);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "&Cancel";
            // 
            // frmWebContestUploaderOther
            // 
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(444, 158);
            Controls.Add(chkEnabled);
            Controls.Add(lblURL);
            Controls.Add(txtURL);
            Controls.Add(lblStatus);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmWebContestUploaderOther";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Web Upload Contest Status";
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            WebContestStatusUploader.UploadEnabled = chkEnabled.Checked;
            WebContestStatusUploader.UploadURL = txtURL.Text.Trim();
        }
    }
}
