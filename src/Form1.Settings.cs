/*
 * Handlers for the Settings menu and a few labels on the main form. Most dialogs that change
 * settings stop the file timer while open and start it again afterwards; the setup dialog also
 * saves the settings when accepted. Check-mark items keep their check and the matching static
 * setting in step. Post-contest mode shows or hides the date and time-on entry fields.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        private void ShowSetupForm()
        {
            // The file timer is stopped while the dialog is open, so no timed log refresh runs
            // beneath it; it is started again whatever the result.
            fileTimer.Enabled = false;
            if (new frmSetup().ShowDialog() == DialogResult.OK)
            {
                PopulateExchangeLabels();
                UpdateTitleBar();
                // Only an OK writes Settings.xml; a cancelled dialog leaves the saved file as it
                // was.
                MainWorker.SaveSettings();
            }
            fileTimer.Enabled = true;
        }

        // Called once from Form1_Load, after the settings are read: the Settings menu's check
        // marks, post-contest mode, the window size and the super check partial box follow them.
        private void ApplySettingsMenuOnLoad()
        {
            recordRSTToolStripMenuItem.Checked = Variables.RecordRST;
            leapOverRSTFieldToolStripMenuItem.Checked = Variables.LeapOverRSTFields;
            // Leaping over the RST fields only matters when RST is recorded, so the item is greyed
            // out while recording is off.
            leapOverRSTFieldToolStripMenuItem.Enabled = Variables.RecordRST;
            listPreviousContactsToolStripMenuItem.Checked = Variables.ListPreviousMatchesOnCallTab;
            fillFieldsWhenTabbingFromCallToolStripMenuItem.Checked = Variables.FillFieldsWhenTabbingFromCall;
            allowDuplicatesToolStripMenuItem.Checked = MainWorker.AllowDuplicates;
            qSOsHrRateThisPCOnlyToolStripMenuItem.Checked = SettingsMenu.QSOsHrThisPCOnly;
            // The menu's own handler only flips the check mark; the setting follows it here.
            qSOsHrRateThisPCOnlyToolStripMenuItem.CheckedChanged += (s, e) => SettingsMenu.QSOsHrThisPCOnly = qSOsHrRateThisPCOnlyToolStripMenuItem.Checked;
            SetPostContestMode(SettingsMenu.PostContestMode);
            FormResize.ApplyFormSize(this);
            // Subscribed here so the matches follow each keystroke; the direct call after it fills
            // the box for any call already typed.
            txtEntryCall.TextChanged += (s, e) => ShowSuperCheckPartial();
            ShowSuperCheckPartial();
        }

        // Matches of the typed call in the box laid over the duplicates label, unless they show
        // on their own form.
        private void ShowSuperCheckPartial()
        {
            // When partial-call checking is off or its results go to their own form, the box is
            // hidden and its text emptied instead of computed.
            rtbSuperCP.Visible = SuperCheckPartial.SCPEnabled && !SuperCheckPartial.showResultsOnSeperateForm;
            // Raised above any control it overlaps, so its matches are not covered.
            rtbSuperCP.BringToFront();
            rtbSuperCP.Text = rtbSuperCP.Visible ? SuperCheckPartial.Matches(txtEntryCall.Text) : "";
        }

        private void SetPostContestMode(bool on)
        {
            postContestModeToolStripMenuItem.Checked = on;
            // The same state lives in three places, the menu check, the form's field and the saved
            // setting; this method sets all of them together.
            PostContestMode = on;
            SettingsMenu.PostContestMode = on;
            txtEntryDate.Visible = on;
            lblEntryDate.Visible = on;
            txtEntryTimeOn.Visible = on;
            lblEntryTimeOn.Visible = on;
        }

        private void setupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSetupForm();
        }

        private void formSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            if (new frmFormSize().ShowDialog() == DialogResult.OK)
            {
                FormResize.ApplyFormSize(this);
            }
            fileTimer.Enabled = true;
        }

        private void colorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            if (new frmColors().ShowDialog() == DialogResult.OK)
            {
                AssignColors();
                ColorSectionsWorkedOnLoad();
            }
            fileTimer.Enabled = true;
        }

        private void resetColorsToLightThemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DarkMode.LightTheme();
            AssignColors(false);
            ColorSectionsWorkedOnLoad();
        }

        private void resetColorsToDarkThemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DarkMode.DarkTheme();
            AssignColors(false);
            ColorSectionsWorkedOnLoad();
        }

        private void allowDuplicatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check is flipped by hand, then copied to the setting that logging reads.
            allowDuplicatesToolStripMenuItem.Checked = !allowDuplicatesToolStripMenuItem.Checked;
            MainWorker.AllowDuplicates = allowDuplicatesToolStripMenuItem.Checked;
        }

        private void postContestModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passing the opposite of the current check toggles the mode, so menu, field and
            // setting change together.
            SetPostContestMode(!postContestModeToolStripMenuItem.Checked);
        }

        private void fillFieldsWhenTabbingFromCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fillFieldsWhenTabbingFromCallToolStripMenuItem.Checked = !fillFieldsWhenTabbingFromCallToolStripMenuItem.Checked;
            Variables.FillFieldsWhenTabbingFromCall = fillFieldsWhenTabbingFromCallToolStripMenuItem.Checked;
        }

        private void historyFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            string fileName = HistoryFile.FileName;
            // Only an OK replaces the name, so Cancel keeps the current file. The entry is
            // trimmed, so one of only spaces becomes empty and stops the use of a history file.
            if (InputBox.Display("History File", "Please enter the full path of your history file (one station a line: call, province, state, county, class, grid, name, ... separated by commas).  Leave it empty to stop using one.", ref fileName) == DialogResult.OK)
            {
                HistoryFile.FileName = fileName.Trim();
            }
            fileTimer.Enabled = true;
        }

        private void lblDialogue_Click(object sender, EventArgs e)
        {
            // A click repeats the dialogue aloud when voice navigation speaks it, and returns to
            // the call.
            VoiceNavigation.SpeakDialogueText(lblDialogue);
            txtEntryCall.Focus();
        }

        private void lblEntryCall_Click(object sender, EventArgs e)
        {
            // Clicking the label puts the cursor in the call box.
            txtEntryCall.Focus();
        }
    }
}
