/*
 * Drives Form1 through contest logging as an operator would: band and mode menus, typing calls,
 * Space, Enter and Esc, finding, editing, deleting and the unregistered limit. Each test opens a
 * form through Harness on a new settings folder with saved settings put back, so no contact
 * carries over from an earlier test. Assertions read labels, list rows, colours, QSOList and the
 * saved LogData.xml.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalleDor;

namespace ZalleDor.Tests
{
    public class LoggingTests
    {
        /// <summary>
        /// Goes through the menu handlers rather than setting Variables, so the menu checks and
        /// labels change too; dir lets a test reopen the same log later.
        /// </summary>
        private static Form1 OpenOn20CW(string dir = null)
        {
            Form1 form = Harness.Open(dir);
            Harness.Click(form, "mnuBand20_Click");
            Harness.Click(form, "mnuModeCW_Click");
            return form;
        }

        [Fact]
        public void BandAndModeFollowMenusAndLabels()
        {
            Form1 form = OpenOn20CW();
            Assert.Equal("20", form.lblBand.Text);
            Assert.True(form.mnuBand20.Checked);
            Assert.Equal("CW", form.lblMode.Text);
            // A left click on the band label steps from 20 to 15 and unchecks the 20 m item, and a
            // right click steps back; a left press on the mode label turns CW into SSB.
            Harness.Call(form, "lblBand_MouseClick", form.lblBand, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal("15", Variables.currentBand);
            Assert.False(form.mnuBand20.Checked);
            Harness.Call(form, "lblBand_MouseClick", form.lblBand, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.Equal("20", Variables.currentBand);
            Harness.Call(form, "lblMode_MouseDown", form.lblMode, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal("SSB", form.lblMode.Text);
            Assert.True(form.mnuModePH.Checked);
        }

        [Fact]
        public void TypingACallLooksUpCountryAndProvince()
        {
            Form1 form = OpenOn20CW();
            // Setting Text alone fills country and prefix; province and bearing appear only when
            // the call field is left with the RST field active, as Tab would do.
            form.txtEntryCall.Text = "VE3XYZ";
            Assert.Equal("Canada", form.txtEntryCountryWorked.Text);
            Assert.Equal("VE3", form.txtEntryPrefix.Text);
            form.ActiveControl = form.txtEntryRSTR;
            form.txtEntryCall_Leave(form.txtEntryCall, EventArgs.Empty);
            Assert.Equal("ON", form.txtEntrySpcNum.Text);
            Assert.StartsWith("Bearing: ", form.lblFormBearing.Text);
            form.txtEntryCall.Text = "K1ABC";
            Assert.Equal("United States", form.txtEntryCountryWorked.Text);
            Assert.StartsWith("Miles: ", form.lblFormMiles.Text);
        }

        [Fact]
        public void SpaceMovesOnAndRstDefaultsFill()
        {
            Form1 form = OpenOn20CW();
            form.txtEntryCall.Text = "VE3XYZ";
            // Space must be marked handled so no blank reaches the call; entering the RST field
            // then fills both reports with 599 on CW.
            KeyPressEventArgs space = new KeyPressEventArgs(' ');
            Harness.Call(form, "txtEntryCall_KeyPress", form.txtEntryCall, space);
            Assert.True(space.Handled);
            Assert.Equal("VE3XYZ", form.txtEntryCall.Text);
            Harness.Call(form, "txtEntryRSTR_Enter", form.txtEntryRSTR, EventArgs.Empty);
            Assert.Equal("599", form.txtEntryRSTR.Text);
            Assert.Equal("599", form.txtEntryRSTS.Text);
        }

        [Fact]
        public void EnterLogsScoresAndColoursTheProvince()
        {
            string dir = Harness.NewFolder();
            Form1 form = OpenOn20CW(dir);
            // VE3XYZ is logged with no exchange typed, using the ON that leaving the call field
            // filled in; K1ABC gives 5 as its exchange.
            Harness.Log(form, "VE3XYZ", "599", null);
            Harness.Log(form, "K1ABC", "599", "5");
            // The figures fit 10 points for the Canadian contact and 2 for the US one, one
            // multiplier (ON on 20) and a score of points times multipliers: 12 × 1 = 12. Only the
            // 20 m ON label takes the worked colour.
            Assert.Equal("2", form.lblQSO1.Text);
            Assert.Equal("12", form.lblQSO2.Text);
            Assert.Equal("1", form.lblQSO3.Text);
            Assert.Equal("12", form.lblQSOPoints.Text);
            Assert.Equal(2, form.listView1.Items.Count);
            Assert.Equal(Variables.MultiplierColorWorked, form.lblSec20ON.ForeColor);
            Assert.Equal(Variables.MultiplierColorRemaining, form.lblSec40ON.ForeColor);
            Assert.Equal("", form.txtEntryCall.Text);
            Assert.Equal("3", form.lblSerialNext.Text);
            Assert.Contains("K1ABC", File.ReadAllText(Path.Combine(dir, "LogData.xml")));

            // The same call again on 20 CW is a dupe; on 40 it is a new multiplier.
            Harness.Log(form, "VE3XYZ", "599", null);
            // The dupe is refused: the count stays at 2 and the dialogue line names it a
            // duplicate.
            Assert.Equal("2", form.lblQSO1.Text);
            Assert.Contains("duplicate", form.lblDialogue.Text);
            Harness.Click(form, "mnuBand40_Click");
            Harness.Log(form, "VE3XYZ", "599", null);
            // Read the same way, 10 more points on 40 and a second multiplier give (12 + 10) × 2 =
            // 44.
            Assert.Equal("3", form.lblQSO1.Text);
            Assert.Equal("2", form.lblQSO3.Text);
            Assert.Equal("44", form.lblQSOPoints.Text);

            // A restart shows the same log, score and colours.
            form.Close();
            // Reopening the same folder must rebuild the list, score, last band and multiplier
            // colours from what was saved.
            Form1 again = Harness.Open(dir);
            Assert.Equal("3", again.lblQSO1.Text);
            Assert.Equal("44", again.lblQSOPoints.Text);
            Assert.Equal(3, again.listView1.Items.Count);
            Assert.Equal("40", again.lblBand.Text);
            Assert.Equal(Variables.MultiplierColorWorked, again.lblSec40ON.ForeColor);
        }

        [Fact]
        public void ChecksRefuseBadEntries()
        {
            Form1 form = Harness.Open();
            // Band is cleared after opening so the band-and-mode check is the one that refuses.
            Variables.currentBand = "";
            Harness.Log(form, "VE3XYZ", "599", "ON");
            Assert.Contains("select your band and mode", form.lblDialogue.Text);
            form = OpenOn20CW();
            Harness.Log(form, "VE3XYZ", "599", "XX");
            Assert.Equal("XX is an invalid section abbreviation.", form.lblDialogue.Text);
            Harness.Log(form, "", "599", "ON");
            Assert.StartsWith("Please type a call sign", form.lblDialogue.Text);
            form.txtEntryCall.Text = "VE3XYZ";
            form.txtEntrySpcNum.Text = "ON";
            // Clearing RST Sent reaches the report check; a count still at 0 shows that none of
            // this form's three refused entries was logged.
            form.txtEntryRSTS.Text = "";
            Harness.Key(form.txtEntrySpcNum, '\r');
            Assert.Equal("Please enter an RST Sent!", form.lblDialogue.Text);
            Assert.Equal("0", form.lblQSO1.Text);
        }

        [Fact]
        public void OfficialStationsScoreTwentyAndSerialsAreNoMultiplier()
        {
            Form1 form = OpenOn20CW();
            // 30 points fits 20 for the official VE3RHQ and 10 for VA3AA, whose numeric exchange
            // 12 adds no multiplier; on phone ON counts again, making 2.
            Harness.Log(form, "VE3RHQ", "599", "ON");
            Harness.Log(form, "VA3AA", "599", "12");
            Assert.Equal("30", form.lblQSO2.Text);
            Assert.Equal("1", form.lblQSO3.Text);
            Harness.Click(form, "mnuModePH_Click");
            Harness.Log(form, "VA3BB", "59", "ON");
            Assert.Equal("2", form.lblQSO3.Text);
        }

        [Fact]
        public void EscAndClearEmptyTheFields()
        {
            Form1 form = OpenOn20CW();
            form.txtEntryCall.Text = "VE3XYZ";
            form.txtEntrySpcNum.Text = "ON";
            // Char 27 is Esc; it and the Clear button must both empty the entry fields.
            Harness.Key(form.txtEntryCall, (char)27);
            Assert.Equal("", form.txtEntryCall.Text);
            form.txtEntryCall.Text = "VE3XYZ";
            Harness.Click(form, "btnClear_Click");
            Assert.Equal("", form.txtEntryCall.Text);
        }

        [Fact]
        public void FindListsPartialMatches()
        {
            Form1 form = OpenOn20CW();
            Harness.Log(form, "VE3XYZ", "599", "ON");
            Harness.Log(form, "VE7ABC", "599", "BC");
            // Armed before the click, since btnFind_Click shows a modal dialog and returns only
            // after the timer types xyz into its first TextBox and closes it; the lowercase part
            // must still find VE3XYZ as the only row.
            Harness.Answer(DialogResult.OK, d => d.Controls.OfType<TextBox>().First().Text = "xyz");
            Harness.Click(form, "btnFind_Click");
            Assert.Single(form.listView1.Items.Cast<ListViewItem>());
            Assert.Equal("VE3XYZ", form.listView1.Items[0].Text);
        }

        [Fact]
        public void EditAndDeleteSaveAndRescore()
        {
            string dir = Harness.NewFolder();
            Form1 form = OpenOn20CW(dir);
            Harness.Log(form, "VE3XYZ", "599", "ON");
            Harness.Log(form, "VE7ABC", "599", "BC");
            // Selecting a row and clicking the list loads that contact for editing and shows Edit
            // and Delete.
            form.listView1.Items[0].Selected = true;
            Harness.Click(form, "listView1_Click");
            Assert.True(form.btnEdit.Visible && form.btnDelete.Visible);
            // Pressing Edit with QC rewrites the first stored contact, moves the 20 m multiplier
            // colour from ON to QC and hides Edit again.
            form.txtEntrySpcNum.Text = "QC";
            Harness.Click(form, "btnEdit_Click");
            Assert.Equal("QC", QSOList.QSOlist[0].fldSPCNum);
            Assert.Equal(Variables.MultiplierColorWorked, form.lblSec20QC.ForeColor);
            Assert.Equal(Variables.MultiplierColorRemaining, form.lblSec20ON.ForeColor);
            Assert.False(form.btnEdit.Visible);
            form.listView1.Items[1].Selected = true;
            Harness.Click(form, "listView1_Click");
            // Delete asks in a modal dialog, answered Yes; the removal must reach LogData.xml as
            // well as the count.
            Harness.Answer(DialogResult.Yes);
            Harness.Click(form, "btnDelete_Click");
            Assert.Equal("1", form.lblQSO1.Text);
            Assert.DoesNotContain("VE7ABC", File.ReadAllText(Path.Combine(dir, "LogData.xml")));
        }

        [Fact]
        public void EditKeepsTheContactsOwnBandForTheDupeCheck()
        {
            Form1 form = OpenOn20CW();
            Harness.Log(form, "VE3XYZ", "599", "ON");
            Harness.Click(form, "mnuBand40_Click");
            Harness.Log(form, "VE3XYZ", "599", "ON");
            // With the menu now on 40, a dupe check made on the current band would match the other
            // VE3XYZ contact; the edit is expected to be saved, so the contact's own band decides.
            form.listView1.Items[0].Selected = true;
            Harness.Click(form, "listView1_Click");
            form.txtEntrySpcNum.Text = "QC";
            Harness.Click(form, "btnEdit_Click");
            Assert.Equal("QC", QSOList.QSOlist[0].fldSPCNum);
        }

        [Fact]
        public void LeapOverRstMovesOnToTheExchange()
        {
            Form1 form = OpenOn20CW();
            // With LeapOverRSTFields set, Space in the call field fills the report and skips
            // straight to the exchange field.
            Variables.LeapOverRSTFields = true;
            form.ActiveControl = form.txtEntryCall;
            form.txtEntryCall.Text = "VE5QQ";
            Harness.Key(form.txtEntryCall, ' ');
            Assert.Equal("599", form.txtEntryRSTR.Text);
            Assert.Same(form.txtEntrySpcNum, form.ActiveControl);
        }

        [Fact]
        public void UnregisteredLogTakesNoMoreThanThirty()
        {
            Form1 form = OpenOn20CW();
            for (int i = 0; i < 30; i++)
            {
                // Thirty contacts go straight into QSOlist, past the entry checks; with an empty
                // password status the thirty-first must be refused with the limit message.
                QSOList.QSOlist.Add(new VariablesQSORecord { fldPrimaryKey = i + 1, fldCall = "VE3A" + i, fldBand = "20", fldModeContest = "CW", fldPoints = "10" });
            }
            Variables.userPasswordStatus = "";
            Harness.Log(form, "VE7ABC", "599", "BC");
            Assert.Equal(30, QSOList.QSOlist.Count);
            Assert.Contains("limited to 30 contacts", form.lblDialogue.Text);
        }

        [Fact]
        public void SplashShowsAtStartAndContinueGoesOn()
        {
            Form1 form = Harness.Open();
            // Unregistered and without the settings form at start, the startup tick shows the
            // splash modally; the armed answer closes it and the title ends in Unregistered.
            Variables.userPasswordStatus = "";
            Variables.userShowSettingsFormOnStartup = false;
            Harness.Answer(DialogResult.OK);
            Harness.Click(form, "tmrOnStartAfterLoad_Tick");
            Assert.StartsWith("Ready to begin!", form.lblDialogue.Text);
            Assert.EndsWith("Unregistered", form.Text);
        }

        [Fact]
        public void RegisterRefusesThePassword()
        {
            Form1 form = Harness.Open();
            Variables.userPasswordStatus = "";
            string status = "";
            Harness.Answer(DialogResult.OK, d =>
            {
                // Runs while the splash is open: types a call and password, clicks Register and
                // keeps the status text before OK closes the dialog.
                frmSplash splash = (frmSplash)d;
                splash.txtCall.Text = "VE3XYZ";
                splash.txtPassword.Text = "anything";
                splash.btnRegister.PerformClick();
                status = splash.lblStatus.Text;
            });
            Harness.Click(form, "registerToolStripMenuItem_Click");
            Assert.Contains("not valid", status);
            Assert.EndsWith("Unregistered", form.Text);
        }
    }
}
