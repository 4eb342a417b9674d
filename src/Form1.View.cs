/*
 * Handlers for the View and Help menus: the gray line map opened as a modeless window, a web page
 * opened in the default browser, and fixed text in message boxes for the pre-contest checklist,
 * the keyboard shortcuts and the third-party acknowledgements. The score label passes its click on
 * to the statistics handler.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        private void grayLineMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show, not ShowDialog, so the map stays open while logging goes on; each click makes
            // a new window.
            new frmGrayLine().Show();
        }

        private void askJulietChatbotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Process.Start passes the address to the shell, which opens it with the default
            // browser.
            Process.Start("http://www.fenvidex.example/juliet");
        }

        private void preContestChecklistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The steps are one string, with a blank line between them so each shows as its own
            // paragraph; if a menu is renamed, its path here must be changed by hand.
            MessageBox.Show("Before the contest begins, please check each of these:\r\n\r\n1. Settings > Setup: your call sign, section and class are correct.\r\n\r\n2. The computer's clock is right.  Every contact is logged with this computer's time, in UTC.\r\n\r\n3. File > New: start a new contest, so no test contacts are left in the log.\r\n\r\n4. Settings > Post Contest Mode is off, so contacts take the current time.\r\n\r\n5. Settings > Rig Interface: if your radio is connected, the band and frequency follow it.  Otherwise choose the band and mode from the Band and Mode menus.\r\n\r\n6. Settings > Transmit: your CW messages, keyer and phone wav files are set for the F-keys.\r\n\r\n7. Settings > Network: if more than one computer is logging, one is the server and the others are its clients.\r\n\r\n8. Settings > RS(T) Settings and Defaults: the reports you will send.\r\n\r\n9. File > Download Country Files from AD1C: the country file is current.", "Pre-Contest Checklist", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void shortcutListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each shortcut is a line of key, dash and action; the text does not follow the key
            // handlers, so it must be edited along with them.
            MessageBox.Show("Enter - Log the contact, or save the contact being edited\r\nEsc - Clear all the entry fields\r\nSpace or Tab - Move to the next field\r\nA letter in RSTr - Start the section without tabbing\r\nF1 to F11 - Send the CW message, or play the wav file in phone mode\r\nF12 - Start or stop keyboard CW (CW); play its wav file in phone mode\r\nEnter on a DX spot - Go to the spot\r\n\r\nClick a contact in the list to edit or delete it.\r\nClick a band label to change to that band.\r\nClick the score to see the statistics.", "Shortcut List", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void thirdPartyAcknowledgementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // OK button and information icon only; the result is not read.
            MessageBox.Show("RAC Contest Log uses the following, with thanks to their authors:\r\n\r\nNAudio - an audio library for .NET.  Copyright Mark Heath & Contributors.  MIT License.\r\n\r\nJson.NET (Newtonsoft.Json) - a JSON library for .NET.  Copyright James Newton-King.  MIT License.\r\n\r\nHamlib's rigctld - rig control, run as a separate program.  Copyright the Hamlib Group.  GNU GPL/LGPL.\r\n\r\nCountry files (cty.dat) by Jim Reisert, AD1C.", "Third Party Acknowledgements", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void label3_Click(object sender, EventArgs e)
        {
            // The score label opens the statistics, as View > Statistics does.
            statisticsToolStripMenuItem_Click(sender, e);
        }
    }
}
