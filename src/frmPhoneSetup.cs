/*
 * Edits the twelve wav file paths held in Phone.WavFiles, one for each F-key. The rows are built
 * in a loop, and each row's browse button carries its row index in Tag. OK writes the trimmed
 * texts back as one string.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// Phone Setup: the wav file each F-key plays in phone mode.
    /// </summary>
    public class frmPhoneSetup : Form
    {
        internal TextBox[] txtWavFiles;
        internal Button btnOK;
        internal Button btnCancel;

        public frmPhoneSetup()
        {
            InitializeComponent();
            for (int i = 0; i < txtWavFiles.Length; i++)
            {
                // Row i shows entry i+1 of the stored string, which is that row's F-key number.
                txtWavFiles[i].Text = CW.Line(Phone.WavFiles, i + 1);
            }
        }

        private void InitializeComponent()
        {
            txtWavFiles = new TextBox[12];
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // One row a message: its F-key, its wav file and a button to browse for it.
            for (int i = 0; i < txtWavFiles.Length; i++)
            {
                Controls.Add(new Label { Location = new System.Drawing.Point(12, 15 + 28 * i), Size = new System.Drawing.Size(40, 20), Text = "F" + (i + 1) });
                txtWavFiles[i] = new TextBox { Location = new System.Drawing.Point(60, 12 + 28 * i), Size = new System.Drawing.Size(400, 20) };
                Button browse = new Button { Location = new System.Drawing.Point(466, 10 + 28 * i), Size = new System.Drawing.Size(34, 24), Tag = i, Text = "..." };
                browse.Click += new EventHandler(btnBrowse_Click);
                Controls.Add(txtWavFiles[i]);
                Controls.Add(browse);
            }
            btnOK.Location = new System.Drawing.Point(294, 354);
            btnOK.Size = new System.Drawing.Size(100, 28);
            btnOK.Text = "&OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(400, 354);
            btnCancel.Size = new System.Drawing.Size(100, 28);
            btnCancel.Text = "&Cancel";
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(512, 394);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPhoneSetup";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Phone Setup";
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Tag holds the row index set when the button was created. Setting FileName starts the
            // dialog at the current path.
            TextBox txt = txtWavFiles[(int)((Button)sender).Tag];
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Wave Files (*.wav)|*.wav", FileName = txt.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txt.Text = dialog.FileName;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Writes F1 to F12 in order, separated by newlines. Blank entries are kept so that
            // each path stays on its own key's line.
            Phone.WavFiles = string.Join("\n", txtWavFiles.Select(t => t.Text.Trim()));
            DialogResult = DialogResult.OK;
        }
    }
}
