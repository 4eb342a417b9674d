using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// Super check partial matches in a window of their own. It follows the call box it is given,
    /// so no caller has to feed it.
    /// </summary>
    public class frmSCP : Form
    {
        internal RichTextBox rtbMatches;
        private readonly TextBox call;

        public frmSCP(TextBox call)
        {
            InitializeComponent();
            this.call = call;
            call.TextChanged += call_TextChanged;
            SuperCheckPartial.currentlyShowingForm = true;
            rtbMatches.Text = SuperCheckPartial.Matches(call.Text);
        }

        private void InitializeComponent()
        {
            rtbMatches = new RichTextBox();
            SuspendLayout();
            rtbMatches.Dock = DockStyle.Fill;
            rtbMatches.Font = new Font("Courier New", 12F, FontStyle.Bold);
            rtbMatches.ReadOnly = true;
            rtbMatches.TabStop = false;

            ClientSize = new Size(500, 160);
            Controls.Add(rtbMatches);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            Text = "Super Check Partial";
            FormClosed += new FormClosedEventHandler(frmSCP_FormClosed);
            ResumeLayout(false);
        }

        private void call_TextChanged(object sender, EventArgs e)
        {
            // Turned off, or moved into the main window, in the settings since it opened.
            if (!SuperCheckPartial.SCPEnabled || !SuperCheckPartial.showResultsOnSeperateForm)
            {
                Close();
                return;
            }
            rtbMatches.Text = SuperCheckPartial.Matches(call.Text);
        }

        private void frmSCP_FormClosed(object sender, FormClosedEventArgs e)
        {
            call.TextChanged -= call_TextChanged;
            SuperCheckPartial.currentlyShowingForm = false;
        }
    }
}
