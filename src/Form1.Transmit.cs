using System;
using System.Media;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        // F1-F12 (the form previews keys): in CW, messages F1-F11 and F12 for keyboard sending,
        // where typed keys go to the keyer; in phone modes, the message wav files.
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            int n = e.KeyCode - Keys.F1 + 1;
            bool cw = Variables.currentMode == "CW" && CW.KeyingOption == 3;
            if (cw && e.KeyCode == Keys.F12)
            {
                CW.keyboardSending = !CW.keyboardSending;
                lblSmallDialogue.Text = "Press F12 to exit keyboard CW.";
                lblSmallDialogue.Visible = CW.keyboardSending;
                e.Handled = true;
            }
            else if (cw && CW.keyboardSending)
            {
                string text = KeyboardCWText(e);
                if (text.Length > 0)
                {
                    Winkey.Send(text);
                    e.SuppressKeyPress = true;
                }
            }
            else if (cw && n >= 1 && n <= 11)
            {
                if (CW.SendMessage(n, txtEntryCall.Text, lblSmallDialogue) && CW.RepeatOn)
                {
                    CW.RepeatMessage = n;
                    tmrWinkeyStatus.Enabled = true;
                }
                e.Handled = true;
            }
            else if (RigInterface.PH_CWorDig(Variables.currentMode) == "PH" && n >= 1 && n <= 12)
            {
                PlayPhoneMessage(n);
                e.Handled = true;
            }
        }

        // The character a key sends in keyboard CW: letters, digits, space and / ? . , only.
        private static string KeyboardCWText(KeyEventArgs e)
        {
            if (e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z || e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode == Keys.Space)
            {
                return ((char)e.KeyCode).ToString();
            }
            if (e.KeyCode == Keys.OemQuestion)
            {
                return e.Shift ? "?" : "/";
            }
            return e.KeyCode == Keys.OemPeriod ? "." : e.KeyCode == Keys.Oemcomma ? "," : "";
        }

        private void PlayPhoneMessage(int n)
        {
            string file = CW.Line(Phone.WavFiles, n);
            if (!ApplicationPath.FileExists(file))
            {
                SystemSounds.Beep.Play();
                lblDialogue.Text = "No wav file was found for F" + n + ".  Please choose one under Settings, Transmit, Phone Setup.";
                return;
            }
            if (Phone.Player != null)
            {
                Phone.Player.Stop();
            }
            Phone.Player = new SoundPlayer(file);
            Phone.Player.Play();
        }

        // The repeat delay has passed since the keyer went idle: send the message again and watch
        // the keyer until it is idle again.
        private void LooptimerDelay_Tick(object sender, EventArgs e)
        {
            LooptimerDelay.Enabled = false;
            if (CW.RepeatOn && CW.SendMessage(CW.RepeatMessage, txtEntryCall.Text, lblSmallDialogue))
            {
                tmrWinkeyStatus.Enabled = true;
            }
        }

        private void cWSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmCWSetup frmCWSetupDialog = new frmCWSetup())
            {
                if (frmCWSetupDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            // The keyer is opened again on the port chosen, so the operator sees at once if it answers.
            Winkey.Close();
            if (CW.KeyingOption == 3)
            {
                lblDialogue.Text = Winkey.Open(CW.Port) ? "WinKeyer version " + Winkey.Version + " is ready on " + CW.Port + "." : "The WinKeyer could not be opened on " + CW.Port + ".";
            }
        }

        private void phoneSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmPhoneSetup frmPhoneSetupDialog = new frmPhoneSetup())
            {
                frmPhoneSetupDialog.ShowDialog(this);
            }
        }
    }
}
