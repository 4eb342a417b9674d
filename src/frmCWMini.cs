/*
 * Builds eleven buttons, each labelled with its F-key and the matching line of CW.Messages, and
 * sends that message with the main form's call when one is clicked. When repeat is on and the send
 * succeeds, it records the message number and starts the owner's WinKeyer status timer, so the
 * owner must be a Form1.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// A small form of CW message buttons, F1-F11, sending with the call in the main form's call
    /// field, and the repeat switch.
    /// </summary>
    public class frmCWMini : Form
    {
        internal Button[] btnMessages;
        internal CheckBox chkRepeat;
        private readonly TextBox call;
        private readonly Label small;

        public frmCWMini(TextBox call, Label small)
        {
            this.call = call;
            this.small = small;
            InitializeComponent();
            for (int i = 0; i < btnMessages.Length; i++)
            {
                btnMessages[i].Text = "F" + (i + 1) + "  " + CW.Line(CW.Messages, i + 1);
            }
            chkRepeat.Checked = CW.RepeatOn;
        }

        private void InitializeComponent()
        {
            btnMessages = new Button[11];
            chkRepeat = new CheckBox();
            SuspendLayout();
            for (int i = 0; i < btnMessages.Length; i++)
            {
                btnMessages[i] = new Button { AutoEllipsis = true, Location = new System.Drawing.Point(6, 6 + 28 * i), Size = new System.Drawing.Size(200, 26), Tag = i + 1, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
                btnMessages[i].Click += new EventHandler(btnMessage_Click);
                Controls.Add(btnMessages[i]);
            }
            chkRepeat.Location = new System.Drawing.Point(10, 316);
            chkRepeat.Size = new System.Drawing.Size(196, 22);
            chkRepeat.Text = "Repeat";
            chkRepeat.CheckedChanged += new EventHandler(chkRepeat_CheckedChanged);
            ClientSize = new System.Drawing.Size(212, 344);
            Controls.Add(chkRepeat);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmCWMini";
            Text = "CW";
            ResumeLayout(false);
            PerformLayout();
        }

        // Like the F-keys on the main form; a repeated message is watched by its keyer timer.
        private void btnMessage_Click(object sender, EventArgs e)
        {
            // Tag holds the 1-based message number set in InitializeComponent, so the first button
            // sends message 1.
            int n = (int)((Button)sender).Tag;
            if (CW.SendMessage(n, call.Text, small) && CW.RepeatOn)
            {
                CW.RepeatMessage = n;
                ((Form1)Owner).tmrWinkeyStatus.Enabled = true;
            }
        }

        private void chkRepeat_CheckedChanged(object sender, EventArgs e)
        {
            CW.RepeatOn = chkRepeat.Checked;
        }
    }
}
