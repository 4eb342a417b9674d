/*
 * Loads the CW settings into its controls when it is built and writes them back only when OK is
 * clicked; Cancel leaves CW unchanged. The messages are kept as one string, a line for each F-key
 * joined by newlines, and each box is filled from its line with CW.Line.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// CW Setup: the keying option and the WinKeyer's port, the F1-F11 messages, the repeat
    /// delay and the mini form on start.
    /// </summary>
    public class frmCWSetup : Form
    {
        internal Label lblKeying;
        internal ComboBox cboKeying;
        internal Label lblPort;
        internal TextBox txtPort;
        internal TextBox[] txtMessages;
        internal Label lblMacros;
        internal Label lblRepeatDelay;
        internal NumericUpDown nudRepeatDelay;
        internal CheckBox chkShowMini;
        internal Button btnOK;
        internal Button btnCancel;

        public frmCWSetup()
        {
            InitializeComponent();
            // Keying options are 0 (none) and 3 (WinKeyer).
            cboKeying.SelectedIndex = CW.KeyingOption == 3 ? 1 : 0;
            txtPort.Text = CW.Port;
            for (int i = 0; i < txtMessages.Length; i++)
            {
                txtMessages[i].Text = CW.Line(CW.Messages, i + 1);
            }
            nudRepeatDelay.Value = (decimal)CW.RepeatDelay;
            chkShowMini.Checked = CW.ShowMiniOnStartup;
        }

        private void InitializeComponent()
        {
            lblKeying = new Label();
            cboKeying = new ComboBox();
            lblPort = new Label();
            txtPort = new TextBox();
            txtMessages = new TextBox[11];
            lblMacros = new Label();
            lblRepeatDelay = new Label();
            nudRepeatDelay = new NumericUpDown();
            chkShowMini = new CheckBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            lblKeying.Location = new System.Drawing.Point(12, 15);
            lblKeying.Size = new System.Drawing.Size(110, 20);
            lblKeying.Text = "Keying";
            cboKeying.DropDownStyle = ComboBoxStyle.DropDownList;
            cboKeying.Items.AddRange(new object[] { "None", "WinKeyer" });
            cboKeying.Location = new System.Drawing.Point(130, 12);
            cboKeying.Size = new System.Drawing.Size(150, 21);
            lblPort.Location = new System.Drawing.Point(12, 45);
            lblPort.Size = new System.Drawing.Size(110, 20);
            lblPort.Text = "WinKeyer Port";
            txtPort.Location = new System.Drawing.Point(130, 42);
            txtPort.Size = new System.Drawing.Size(150, 20);
            // One row a message: its F-key and its text.
            for (int i = 0; i < txtMessages.Length; i++)
            {
                Controls.Add(new Label { Location = new System.Drawing.Point(12, 78 + 26 * i), Size = new System.Drawing.Size(40, 20), Text = "F" + (i + 1) });
                txtMessages[i] = new TextBox { CharacterCasing = CharacterCasing.Upper, Location = new System.Drawing.Point(60, 75 + 26 * i), Size = new System.Drawing.Size(440, 20) };
                Controls.Add(txtMessages[i]);
            }
            lblMacros.Location = new System.Drawing.Point(12, 364);
            lblMacros.Size = new System.Drawing.Size(488, 20);
            lblMacros.Text = "{CALL} is the call entered, {MYCALL} your call, {SERIAL} the serial number sent.";
            lblRepeatDelay.Location = new System.Drawing.Point(12, 392);
            lblRepeatDelay.Size = new System.Drawing.Size(160, 20);
            lblRepeatDelay.Text = "Repeat Delay (seconds)";
            nudRepeatDelay.DecimalPlaces = 1;
            nudRepeatDelay.Increment = 0.5M;
            // The repeat timer takes no zero interval.
            nudRepeatDelay.Minimum = 0.5M;
            nudRepeatDelay.Location = new System.Drawing.Point(180, 390);
            nudRepeatDelay.Size = new System.Drawing.Size(70, 20);
            chkShowMini.Location = new System.Drawing.Point(12, 418);
            chkShowMini.Size = new System.Drawing.Size(488, 22);
            chkShowMini.Text = "Show the CW mini form on start";
            btnOK.Location = new System.Drawing.Point(294, 452);
            btnOK.Size = new System.Drawing.Size(100, 28);
            btnOK.Text = "&OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(400, 452);
            btnCancel.Size = new System.Drawing.Size(100, 28);
            btnCancel.Text = "&Cancel";
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(512, 492);
            Controls.AddRange(new Control[] { lblKeying, cboKeying, lblPort, txtPort, lblMacros, lblRepeatDelay, nudRepeatDelay, chkShowMini, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCWSetup";
            StartPosition = FormStartPosition.CenterParent;
            Text = "CW Setup";
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Index 0 gives option 0 and index 1 gives option 3, the reverse of the mapping in the
            // constructor.
            CW.KeyingOption = cboKeying.SelectedIndex * 3;
            CW.Port = txtPort.Text.Trim();
            // Empty boxes are joined too, so each message stays on its F-key's line; an empty F2
            // gives "F1 text\n\nF3 text".
            CW.Messages = string.Join("\n", txtMessages.Select(t => t.Text.Trim()));
            CW.RepeatDelay = (double)nudRepeatDelay.Value;
            CW.ShowMiniOnStartup = chkShowMini.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
