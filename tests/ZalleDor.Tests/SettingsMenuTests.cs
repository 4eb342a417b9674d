/*
 * Checks that each settings dialog reached from the main menu saves its values and that a fresh
 * main window reads them back. Each test instance works in its own folder. Restart closes the
 * form, sets every static setting field to its type's default and opens a new form on that folder,
 * so whatever passes must have come from the saved file. Settings() collects those fields by
 * reflection from MainWorker.SavedSettings names plus every non-constant field of six settings
 * classes. The constructor snapshots their values, and Dispose writes them back after closing the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZalleDor.Tests
{
    // Each job is set from the menu and seen in the main window after a restart.
    public class SettingsMenuTests : IDisposable
    {
        /// <summary>
        /// A new folder per test instance keeps one test's saved settings from being read by
        /// another.
        /// </summary>
        private readonly string dir = Harness.NewFolder();
        private readonly Dictionary<FieldInfo, object> before;
        private Form1 form;

        public SettingsMenuTests()
        {
            // Put back afterwards, so nothing leaks into other tests.
            before = Settings().ToDictionary(f => f, f => f.GetValue(null));
            form = Harness.Open(dir);
            Variables.currentBand = "20";
            Variables.currentMode = "CW";
        }

        public void Dispose()
        {
            form.Close();
            // Every snapshotted static field is restored, including those Restart cleared.
            before.ToList().ForEach(s => s.Key.SetValue(null, s.Value));
        }

        // Also this area's fields, so one left off the settings list shows.
        private static IEnumerable<FieldInfo> Settings()
        {
            Type[] mine = { typeof(DarkMode), typeof(FormResize), typeof(SettingsMenu), typeof(HistoryFile), typeof(SuperCheckPartial), typeof(VoiceNavigation) };
            // Each SavedSettings entry is split as "Class.Field" and looked up as a public static
            // field on ZalleDor.Class. Union drops duplicates where a listed field is also
            // declared on one of the six classes.
            return MainWorker.SavedSettings.Select(n => n.Split('.')).Select(p => typeof(Form1).Assembly.GetType("ZalleDor." + p[0]).GetField(p[1])).Union(mine.SelectMany(t => t.GetFields()).Where(f => !f.IsLiteral));
        }

        // Settings are cleared before starting again, so they come from the file.
        private void Restart()
        {
            form.Close();
            // Value-type fields get their zero value from Activator.CreateInstance, so a bool
            // becomes false and an int 0; reference fields become null.
            Settings().ToList().ForEach(f => f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null));
            // Reopening on the same folder makes the new form load the settings file kept in dir.
            form = Harness.Open(dir);
        }

        private static void Answer<T>(Action<T> fill) where T : Form
        {
            // The dialog is filled and then its own btnOK_Click runs, so the values pass through
            // the same code as a real OK click.
            Harness.Answer(DialogResult.OK, f => { fill((T)f); Harness.Click(f, "btnOK_Click"); });
        }

        private void TabFromCall(string call)
        {
            form.txtEntryCall.Text = call;
            // Focus is moved to the received-RST box before Leave runs, as tabbing out of the call
            // field would leave it.
            form.ActiveControl = form.txtEntryRSTR;
            Harness.Click(form, "txtEntryCall_Leave");
        }

        [Fact]
        public void SetupShowsTheStation()
        {
            Answer<frmSetup>(f => { f.txtCall.Text = "VE3XYZ"; f.txtSection.Text = "ON"; f.chkShowOnStartup.Checked = false; });
            Harness.Click(form, "setupToolStripMenuItem_Click");
            Restart();
            Assert.Equal("ON", form.lblUrSec.Text);
            Assert.Contains("VE3XYZ", form.Text);
            Assert.False(Variables.userShowSettingsFormOnStartup);
        }

        [Fact]
        public void FormSizeDraggedOrDesigned()
        {
            // ResizeBegin followed by OnResizeEnd reproduces a drag, so the size set in between is
            // kept as dragged. The Designed option chosen later must then override it with
            // 1904x1011.
            Harness.Click(form, "Form1_ResizeBegin");
            form.ClientSize = new Size(600, 400);
            Harness.Call(form, "OnResizeEnd", EventArgs.Empty);
            Restart();
            Assert.Equal(new Size(600, 400), form.ClientSize);
            Answer<frmFormSize>(f => f.optDesigned.Checked = true);
            Harness.Click(form, "formSizeToolStripMenuItem_Click");
            Restart();
            Assert.Equal(new Size(1904, 1011), form.ClientSize);
        }

        [Fact]
        public void ColorsAndListFont()
        {
            // The colour picked on btnRemaining is checked on the 40 m ON label, which has no
            // contact logged yet.
            Answer<frmColors>(f => { f.btnBack.BackColor = Color.Khaki; f.btnRemaining.BackColor = Color.Purple; f.listFont = new Font("Arial", 9F); });
            Harness.Click(form, "colorsToolStripMenuItem_Click");
            Restart();
            Assert.Equal(Color.Khaki, form.BackColor);
            Assert.Equal(Color.Purple, form.lblSec40ON.ForeColor);
            Assert.Equal(9F, form.listView1.Font.Size);
        }

        [Fact]
        public void DarkAndLightThemes()
        {
            Harness.Click(form, "resetColorsToDarkThemeToolStripMenuItem_Click");
            Restart();
            // The dark list background is read back after the restart. Switching to light then
            // recolours the section labels without another restart.
            Assert.Equal(Color.FromArgb(32, 32, 32), form.listView1.BackColor);
            Harness.Click(form, "resetColorsToLightThemeToolStripMenuItem_Click");
            Assert.Equal(Color.DarkRed, form.lblSec40ON.ForeColor);
        }

        [Fact]
        public void AllowDuplicatesLogsTwice()
        {
            // One click turns the option on. After the restart, the menu check shows it was saved,
            // and a second identical log raising the count to 2 shows duplicates are accepted.
            Harness.Click(form, "allowDuplicatesToolStripMenuItem_Click");
            Restart();
            Assert.True(form.allowDuplicatesToolStripMenuItem.Checked);
            Harness.Log(form, "VE3XYZ", "599", null);
            Harness.Log(form, "VE3XYZ", "599", null);
            Assert.Equal("2", form.lblQSO1.Text);
        }

        [Fact]
        public void PostContestModeTakesTypedTime()
        {
            Harness.Click(form, "postContestModeToolStripMenuItem_Click");
            Restart();
            Assert.True(form.txtEntryDate.Visible);
            // While post-contest mode is on, the typed date and time are used for the contact
            // instead of the clock.
            form.txtEntryDate.Text = "2024/02/17";
            form.txtEntryTimeOn.Text = "15:30";
            Harness.Log(form, "VE3XYZ", "599", null);
            Assert.Equal("15:30", QSOList.QSOlist[0].fldTimeOnStr);
        }

        [Fact]
        public void FillFieldsAndRstMenus()
        {
            Harness.Log(form, "K1ABC", "599", "5");
            // Both items are toggled after one contact is logged. The check after the restart
            // covers that RST recording is off and that the leap-over item is disabled along with
            // it.
            Harness.Click(form, "fillFieldsWhenTabbingFromCallToolStripMenuItem_Click");
            Harness.Click(form, "recordRSTToolStripMenuItem_Click");
            Restart();
            Assert.False(form.recordRSTToolStripMenuItem.Checked || form.leapOverRSTFieldToolStripMenuItem.Enabled);
            // Tabbing from a call already in the log fills the number field from the earlier
            // contact, here "5".
            TabFromCall("K1ABC");
            Assert.Equal("5", form.txtEntrySpcNum.Text);
        }

        [Fact]
        public void QsoRatesThisPCOnly()
        {
            Harness.Log(form, "VE3XYZ", "599", null);
            Harness.Log(form, "VE3ABC", "599", null);
            // One of the two contacts is marked as from another computer and the log is saved.
            // With this-PC-only rates, the hour count after the restart is therefore 1, not 2.
            QSOList.QSOlist[0].fldComputerName = "OTHERPC";
            MainWorker.SaveLogFile();
            Harness.Click(form, "qSOsHrRateThisPCOnlyToolStripMenuItem_Click");
            Restart();
            Assert.Equal("1", form.lblQSO60.Text);
        }

        [Fact]
        public void HistoryFileFillsNameAndGreets()
        {
            string file = Path.Combine(dir, "history");
            // History lines are comma-separated with the call first. The seventh field on the
            // VE3XYZ line, Bob, fills the name and appears in the greeting.
            File.WriteAllText(file, "K1ABC,MA\nVE3XYZ,ON,,,,,Bob\n");
            // The history dialog is filled through its first TextBox rather than a named control.
            Harness.Answer(DialogResult.OK, f => f.Controls.OfType<TextBox>().First().Text = file);
            Harness.Click(form, "historyFileToolStripMenuItem_Click");
            Restart();
            TabFromCall("VE3XYZ");
            Assert.Equal("Bob", form.txtEntryNameR.Text);
            Assert.Contains("Bob", form.lblDialogue.Text);
        }

        [Fact]
        public void SuperCheckPartialMatches()
        {
            string file = Path.Combine(dir, "calls");
            File.WriteAllText(file, "VE3XYZ\nK1ABC\nVA3XYA\n");
            Answer<frmSuperCPSettings>(f => { f.chkEnabled.Checked = true; f.txtFile.Text = file; });
            Harness.Click(form, "superCheckPartialToolStripMenuItem_Click");
            // Turned off so the restarted form's startup tick skips the setup form; the single
            // Answer below covers the dialog it does open.
            Variables.userShowSettingsFormOnStartup = false;
            Restart();
            Harness.Answer(DialogResult.OK);
            Harness.Click(form, "tmrOnStartAfterLoad_Tick");
            form.txtEntryCall.Text = "3XY";
            Assert.True(form.rtbSuperCP.Visible);
            // "3XY" matches anywhere in a call, so VE3XYZ and VA3XYA show in file order, separated
            // by two spaces, and K1ABC does not.
            Assert.Equal("VE3XYZ  VA3XYA", form.rtbSuperCP.Text);
            Answer<frmSuperCPSettings>(f => f.chkSeparateForm.Checked = true);
            Harness.Click(form, "superCheckPartialToolStripMenuItem_Click");
            // With the separate-form option, matches go to one frmSCP window instead; Single fails
            // if none or several are open.
            frmSCP scp = Application.OpenForms.OfType<frmSCP>().Single();
            form.txtEntryCall.Text = "K1";
            Assert.Equal("K1ABC", scp.rtbMatches.Text);
            scp.Close();
        }

        [Fact]
        public void VoiceNavigationIsKept()
        {
            Answer<frmVoiceNavigation>(f => { f.chkFieldNames.Checked = true; f.chkDialogue.Checked = true; });
            Harness.Click(form, "voiceNavigationToolStripMenuItem_Click");
            Restart();
            // Both voice flags survive the restart, and logging still counts the contact with
            // speech on.
            Assert.True(VoiceNavigation.SpeakFieldNames && VoiceNavigation.SpeakDialogue);
            Harness.Log(form, "VE3XYZ", "599", null);
            Assert.Equal("1", form.lblQSO1.Text);
        }
    }
}
