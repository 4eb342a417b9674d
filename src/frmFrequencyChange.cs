using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// Type a frequency in kHz and press Enter: the polled rig tunes to it and the call field
    /// takes the focus again.
    /// </summary>
    public class frmFrequencyChange : Form
    {
        internal TextBox txtFrequency;
        internal Label lblStatus;
        internal CheckBox chkShowOnStart;
        private TextBox call;

        public frmFrequencyChange(TextBox call)
        {
            InitializeComponent();
            this.call = call;
            chkShowOnStart.Checked = Variables.ShowFrequencyChangeFormOnStart;
        }

        private void InitializeComponent()
        {
            txtFrequency = new TextBox();
            lblStatus = new Label();
            chkShowOnStart = new CheckBox();
            SuspendLayout();
            // 
            // txtFrequency
            // 
            txtFrequency.Font = new Font("Arial", 14F, FontStyle.Bold);
            txtFrequency.Location = new Point(12, 12);
            txtFrequency.Size = new Size(256, 29);
            txtFrequency.KeyPress += new KeyPressEventHandler(txtFrequency_KeyPress);
            // 
            // lblStatus
            // 
            lblStatus.Location = new Point(12, 48);
            lblStatus.Size = new Size(256, 36);
            lblStatus.Text = "Type a frequency in kHz, such as 14025, and press Enter.";
            // 
            // chkShowOnStart
            // 
            chkShowOnStart.Location = new Point(12, 88);
            chkShowOnStart.Size = new Size(256, 20);
            chkShowOnStart.Text = "Show on start";
            chkShowOnStart.CheckedChanged += new EventHandler(chkShowOnStart_CheckedChanged);
            // 
            // frmFrequencyChange
            // 
            ClientSize = new Size(280, 116);
            Controls.Add(txtFrequency);
            Controls.Add(lblStatus);
            Controls.Add(chkShowOnStart);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Text = "Frequency Change";
            ResumeLayout(false);
            PerformLayout();
        }

        private void txtFrequency_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                StringFunctions.NumberForce(e, AllowDecimalKey: true, AllowDashKey: false);
                return;
            }
            e.Handled = true;
            double kHz;
            if (!double.TryParse(txtFrequency.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out kHz) || kHz <= 0)
            {
                lblStatus.Text = "Please type a frequency in kHz, such as 14025.";
            }
            else if (!RigInterface.PollingRig)
            {
                lblStatus.Text = "No rig is being polled.  Please turn on the rig interface under Settings > Rig Interface.";
            }
            else
            {
                RigInterface.ChangeFrequency(kHz / 1000, true);
                lblStatus.Text = "Tuned to " + (kHz / 1000).ToString("N5") + " MHz.";
                txtFrequency.Text = "";
                call.Focus();
            }
        }

        private void chkShowOnStart_CheckedChanged(object sender, EventArgs e)
        {
            Variables.ShowFrequencyChangeFormOnStart = chkShowOnStart.Checked;
        }
    }
}
