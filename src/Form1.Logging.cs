/*
 * Main window logic of a contest logger: loading reads settings, builds labels and country data,
 * applies the saved band and mode, opens the log and starts the network link, and closing saves
 * settings and column widths. The entry text boxes feed FillRecordFromFields, which builds a
 * contact record for LogContact or btnEdit_Click. Clicking a list row loads a record and sets
 * MainWorker.EditingPrimaryKey, and EscReset puts it back to -1. On a TCP client, new, edited and
 * deleted contacts go to the server through SendContactToServer and QSOList.QSOlist is not added
 * to or removed from here; otherwise the list is changed and saved, and multipliers, section
 * colours and score are recounted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Media;
using System.Net;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        internal bool TrackOperatingTime = true;
        /// <summary>
        /// When set, new and edited contacts take their date and time from txtEntryDate and
        /// txtEntryTimeOn instead of the clock.
        /// </summary>
        internal bool PostContestMode;
        // Cleared by the column width reset, so closing does not write the widths back.
        internal bool NeedToSaveColumnWidth = true;
        internal int SoftwareRegisterIterationCounter;
        // False from a client's entry until the server confirms it.
        internal bool TCPEntryVerified = true;
        /// <summary>
        /// Set to zero when a client sends an ADD, and again when the server's log confirms it.
        /// </summary>
        internal int TCPSecondsElapsedForVerification;
        /// <summary>
        /// Call of the last contact logged here; LogFromServer looks for it in the server's log to
        /// confirm a client's entry.
        /// </summary>
        internal string LastEnteredCall = "";
        internal string[] LookupSectionAbbreviation = new string[104];
        internal string[] LookupSectionName = new string[104];

        public Form1()
        {
            InitializeComponent();
        }

        #region Start And Close

        private void Form1_Load(object sender, EventArgs e)
        {
            // Made before the settings are loaded; CreateDirectory leaves an existing folder as it
            // is.
            Directory.CreateDirectory(MainWorker.userPathSettings);
            MainWorker.LoadSettings();
            // The setting is in seconds and Timer.Interval in milliseconds, so 5 gives 5000.
            fileTimer.Interval = MainWorker.FileRefreshSeconds * 1000;
            PopulaterMasterSectionList();
            AssignLabelsAndEventsOnLoad();
            SetToolTips();
            AssignColors();
            PopulateExchangeLabels();
            ApplySettingsMenuOnLoad();
            // The designer's texts only name the entry fields; the operator starts with them empty.
            ClearLocalAllEntryTextBoxes();
            txtEntryDate.Text = "";
            CountryFile.Load();
            SelectBand(Variables.currentBand);
            SelectMode(Variables.currentMode);
            OpenLog();
            UpdateTitleBar();
            WatchList.OpenWatchListFile();
            RigInterface.StartOrStopPolling(this);
            // StartNetwork stops any earlier link before starting a new one.
            StartNetwork();
        }

        // Reads the log file and shows it: list, multipliers, section colours and score.
        private void OpenLog()
        {
            MainWorker.OpenLogFile();
            MainWorker.ListCallsInMainList(this, listView1, -1);
            UpdateMultiplierListsOnLoad();
            ColorSectionsWorkedOnLoad();
            UpdateScoreLabels();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseForm1Routine();
        }

        private void CloseForm1Routine()
        {
            MainWorker.SaveSettings();
            SaveMainListColumnWidths();
        }

        private void endToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UpdateTitleBar()
        {
            // Adds " - Unregistered" whenever the stored status is anything but the one value
            // compared here, an empty status included.
            Text = "RAC Contest Log - " + Variables.userCall + " - " + MainWorker.LogFileName + (Variables.userPasswordStatus != "4.1" ? " - Unregistered" : "");
        }

        #endregion

        #region Band And Mode

        /// <summary>
        /// A new array on each call; its order must match BandNames index for index, since
        /// SelectBand and lblBand_MouseClick pair the two by position.
        /// </summary>
        private ToolStripMenuItem[] BandMenus()
        {
            return new[] { mnuBand160, mnuBand80, mnuBand60, mnuBand40, mnuBand30, mnuBand20, mnuBand17, mnuBand15, mnuBand12, mnuBand10, mnuBand6, mnuBand2, mnuBand125, mnuBand70, mnuBand33, mnuBand23, mnuBand13, mnuBand9, mnuBand6cm, mnuBand3, mnuBandSat, mnuBandOther };
        }

        // The band each of BandMenus sets, in the same order.
        private static readonly string[] BandNames = { "160", "80", "60", "40", "30", "20", "17", "15", "12", "10", "6", "2", "1.25", "70cm", "33cm", "23cm", "13cm", "9cm", "6cm", "3cm", "Sat", "Other" };

        /// <summary>
        /// Records the band and mirrors it on the menu check marks, the label and the entry field,
        /// then recolours worked sections; the main list is relisted only when it shows the current
        /// band alone. An empty band shows "Band" on the label and unchecks every item, as no name
        /// in BandNames is empty.
        /// </summary>
        internal void SelectBand(string band)
        {
            Variables.currentBand = band;
            ToolStripMenuItem[] menus = BandMenus();
            for (int i = 0; i < menus.Length; i++)
            {
                menus[i].Checked = BandNames[i] == band;
            }
            lblBand.Text = band.Length > 0 ? band : "Band";
            txtEntryBand.Text = band;
            ColorSectionsWorkedOnLoad();
            CheckForNewLabelDisplay();
            if (MainWorker.ListCurrentBandOnly)
            {
                MainWorker.ListCallsInMainList(this, listView1, -1);
            }
        }

        /// <summary>
        /// Same pattern as SelectBand; the CW item is checked only for the exact mode "CW", while
        /// the phone and digital items are checked by the group RigInterface.PH_CWorDig returns, so
        /// any mode in that group ticks them.
        /// </summary>
        internal void SelectMode(string mode)
        {
            Variables.currentMode = mode;
            mnuModeCW.Checked = mode == "CW";
            mnuModePH.Checked = RigInterface.PH_CWorDig(mode) == "PH";
            mnuModeDIG.Checked = RigInterface.PH_CWorDig(mode) == "DIG";
            lblMode.Text = mode.Length > 0 ? mode : "Mode";
            txtEntryMode.Text = mode;
            ColorSectionsWorkedOnLoad();
            CheckForNewLabelDisplay();
        }

        private void mnuBand160_Click(object sender, EventArgs e) { SelectBand("160"); }
        private void mnuBand80_Click(object sender, EventArgs e) { SelectBand("80"); }
        private void mnuBand60_Click(object sender, EventArgs e) { SelectBand("60"); }
        private void mnuBand40_Click(object sender, EventArgs e) { SelectBand("40"); }
        private void mnuBand30_Click(object sender, EventArgs e) { SelectBand("30"); }
        private void mnuBand20_Click(object sender, EventArgs e) { SelectBand("20"); }
        private void mnuBand17_Click(object sender, EventArgs e) { SelectBand("17"); }
        private void mnuBand15_Click(object sender, EventArgs e) { SelectBand("15"); }
        private void mnuBand12_Click(object sender, EventArgs e) { SelectBand("12"); }
        private void mnuBand10_Click(object sender, EventArgs e) { SelectBand("10"); }
        private void mnuBand6_Click(object sender, EventArgs e) { SelectBand("6"); }
        private void mnuBand2_Click(object sender, EventArgs e) { SelectBand("2"); }
        private void mnuBand125_Click(object sender, EventArgs e) { SelectBand("1.25"); }
        private void mnuBand70_Click(object sender, EventArgs e) { SelectBand("70cm"); }
        private void mnuBand33_Click(object sender, EventArgs e) { SelectBand("33cm"); }
        private void mnuBand23_Click(object sender, EventArgs e) { SelectBand("23cm"); }
        private void mnuBand13_Click(object sender, EventArgs e) { SelectBand("13cm"); }
        private void mnuBand9_Click(object sender, EventArgs e) { SelectBand("9cm"); }
        private void mnuBand6cm_Click(object sender, EventArgs e) { SelectBand("6cm"); }
        private void mnuBand3_Click(object sender, EventArgs e) { SelectBand("3cm"); }
        private void mnuBandSat_Click(object sender, EventArgs e) { SelectBand("Sat"); }
        private void mnuBandOther_Click(object sender, EventArgs e) { SelectBand("Other"); }

        private void mnuModeCW_Click(object sender, EventArgs e)
        {
            SelectMode("CW");
        }

        private void mnuModePH_Click(object sender, EventArgs e)
        {
            SelectMode("SSB");
        }

        private void mnuModeDIG_Click(object sender, EventArgs e)
        {
            SelectMode("RTTY");
        }

        private void lblBand_MouseClick(object sender, MouseEventArgs e)
        {
            // Left steps to the next band the menu offers, right to the previous one.
            ToolStripMenuItem[] menus = BandMenus();
            // IndexOf gives -1 when the current band is not in BandNames; a left click then tries
            // index 0 (160) first, a right click (-1 - 1 + 22) % 22 = 20 (Sat).
            int i = Array.IndexOf(BandNames, Variables.currentBand);
            int step = e.Button == MouseButtons.Right ? -1 : 1;
            for (int n = 0; n < menus.Length; n++)
            {
                // Adding the length before the modulus keeps the index from going negative when
                // stepping back from 0: (0 - 1 + 22) % 22 = 21, Other. Hidden bands are skipped,
                // and after a full lap with none available nothing changes.
                i = (i + step + menus.Length) % menus.Length;
                if (menus[i].Available)
                {
                    SelectBand(BandNames[i]);
                    return;
                }
            }
        }

        private void lblMode_MouseDown(object sender, MouseEventArgs e)
        {
            // Toggles between CW and SSB; any other mode, such as RTTY, goes to CW first.
            SelectMode(Variables.currentMode == "CW" ? "SSB" : "CW");
        }

        #endregion

        #region Entry Fields

        private void ThisFormTxtEntryKeypressGeneric(object sender, KeyPressEventArgs e)
        {
            // Space moves on like Tab, Enter logs the contact (or saves the one being edited) and
            // Esc clears the fields; each of these keys is used up here.
            if (e.KeyChar == ' ')
            {
                // Moves to the next tab stop, wrapping round after the last control.
                SelectNextControl((Control)sender, true, true, false, true);
            }
            else if (e.KeyChar == '\r')
            {
                // btnEdit is visible only while a row clicked in listView1 is being edited, so
                // Enter then saves that edit instead of adding a new contact.
                if (btnEdit.Visible)
                {
                    btnEdit_Click(sender, e);
                }
                else
                {
                    LogContact();
                }
                VoiceNavigation.SpeakDialogueText(lblDialogue);
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                EscReset();
            }
            else
            {
                // Other keys are left untouched so the caller's filters, such as CapitalForce, can
                // act on them.
                return;
            }
            // Clearing the character as well as setting Handled means a filter run after this one
            // sees '\0' instead of the space or Enter.
            e.KeyChar = '\0';
            e.Handled = true;
        }

        private void TextEntryGenericEnterEvent(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
            VoiceNavigation.FieldEntered((TextBox)sender);
        }

        private void TextEntryGenericLeaveEvent(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectionLength = 0;
        }

        private void txtEntryCall_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
            // Runs after the shared handler, so keys it used up are already cleared.
            StringFunctions.CapitalForce(e);
        }

        private void txtEntryTimeOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
            // The colon is kept away from NumberForce so a time such as 14:05 can be typed.
            if (e.KeyChar != ':')
            {
                StringFunctions.NumberForce(e, AllowDecimalKey: false, AllowDashKey: false);
            }
        }

        private void txtEntryClass_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
            StringFunctions.CapitalForce(e);
        }

        private void txtEntrySection_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
            StringFunctions.CapitalForce(e);
        }

        private void txtEntryCountryWorked_KeyPress(object sender, KeyPressEventArgs e)
        {
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        // The designer wires these events; nothing beyond the shared enter and leave handlers
        // happens on them, as with the empty handlers in Form1.cs.
        private void txtEntryCall_Enter(object sender, EventArgs e)
        {
        }

        private void txtEntryTimeOn_Enter(object sender, EventArgs e)
        {
        }

        private void txtEntryTimeOn_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtEntrySection_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtEntryRSTS_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtEntryOther7_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtEntryCall_TextChanged(object sender, EventArgs e)
        {
            // The country fields follow the call as it is typed; bearing and distance come from
            // the country here, and from the province for Canadians once it is typed.
            CountryFileEntity country = CountryFile.Lookup(txtEntryCall.Text.ToUpper());
            // A null lookup, as for an empty or unknown call, blanks every country field.
            txtEntryCountryWorked.Text = country == null ? "" : country.Name;
            // The prefix comes from the call itself and is filled even when no country matched.
            txtEntryPrefix.Text = CountryFile.CallPrefix(txtEntryCall.Text.ToUpper());
            txtEntryContinent.Text = country == null ? "" : country.Continent;
            txtEntryCQZone.Text = country == null ? "" : country.CQZone;
            txtEntryITUz.Text = country == null ? "" : country.ITUZone;
            lblFormContinent.Text = country == null ? "" : country.Name + ", " + country.Continent;
            lblFormBearing.Text = "";
            lblFormMiles.Text = "";
            if (country != null && country.Name != "Canada")
            {
                MiscellaneousFunctions.ShowBearingAndDistance(country.Latitude, -country.Longitude, lblFormBearing, lblFormMiles);
            }
        }

        private void ClearLocalAllEntryTextBoxes()
        {
            // The date is kept, so post-contest entries of one day need it typed only once.
            foreach (Control c in Controls)
            {
                // Only direct children of the form are visited, so entry boxes inside panels or
                // group boxes are not cleared here.
                if (c is TextBox && c.Name.StartsWith("txtEntry") && c != txtEntryDate)
                {
                    c.Text = "";
                }
            }
        }

        private void EscReset()
        {
            ClearLocalAllEntryTextBoxes();
            // -1 marks that no logged contact is being edited; DupeCheckForm1TabFromCall and
            // btnEdit_Click read it.
            MainWorker.EditingPrimaryKey = -1;
            MainWorker.callTabDoneFor = "";
            btnEdit.Visible = false;
            btnDelete.Visible = false;
            lblPossibleDuplicates.Text = "";
            MainWorker.ListCallsInMainList(this, listView1, -1);
            txtEntryCall.Focus();
        }

        private void FillFieldsWhenTabbingFromCallField()
        {
            // The last matching record in list order; the call comparison is exact and
            // case-sensitive.
            VariablesQSORecord last = QSOList.QSOlist.LastOrDefault(q => q.fldCall == txtEntryCall.Text);
            // Fills only an empty field, so an exchange already typed is kept.
            if (last != null && txtEntrySpcNum.TextLength == 0)
            {
                txtEntrySpcNum.Text = last.fldSPCNum;
            }
        }

        // Earlier contacts with this call on the current band and mode group, or on the band and
        // mode of the contact being edited, that contact left out.
        private int DupeCheckForm1TabFromCall()
        {
            bool editing = MainWorker.EditingPrimaryKey != -1;
            string band = editing ? txtEntryBand.Text : Variables.currentBand;
            // While editing, band and mode come from the entry fields, which hold the edited
            // record's values.
            string mode = RigInterface.PH_CWorDig(editing ? txtEntryMode.Text : Variables.currentMode);
            // Modes are compared by contest group, so two modes in one group count together;
            // leaving out EditingPrimaryKey keeps an edited contact from counting as its own
            // duplicate.
            int dupes = QSOList.QSOlist.Count(q => q.fldCall == txtEntryCall.Text && q.fldBand == band && q.fldModeContest == mode && q.fldPrimaryKey != MainWorker.EditingPrimaryKey);
            lblPossibleDuplicates.Text = "";
            if (dupes > 0)
            {
                SystemSounds.Beep.Play();
                lblPossibleDuplicates.Text = txtEntryCall.Text + " was worked " + dupes + " time(s) on " + band + " " + mode + ".";
                lblDialogue.Text = txtEntryCall.Text + " is a duplicate on " + band + " " + mode + "!";
            }
            // 0 for a new call; the labels are blanked first so an old warning does not stay up.
            return dupes;
        }

        #endregion

        #region Logging, Edit And Delete

        private void FillRecordFromFields(VariablesQSORecord qso)
        {
            // A new contact takes the time now, or the typed one after the contest; an edited one
            // keeps its own unless post-contest mode is on.
            if (qso.fldDateStr.Length == 0 || PostContestMode)
            {
                DateTime now = GetAndSetSystemTime.GetCurrentSystemDateAndTimeFormatted();
                qso.fldDateStr = PostContestMode ? txtEntryDate.Text : now.ToString("yyyy/MM/dd");
                qso.fldTimeOnStr = PostContestMode ? txtEntryTimeOn.Text : now.ToString("HH:mm");
            }
            qso.fldCall = txtEntryCall.Text;
            // Blank band and mode fields fall back to the current selection; EscReset blanks them
            // after each contact, so this fallback is the usual path.
            qso.fldBand = txtEntryBand.TextLength > 0 ? txtEntryBand.Text : Variables.currentBand;
            qso.fldMode = txtEntryMode.TextLength > 0 ? txtEntryMode.Text : Variables.currentMode;
            qso.fldModeContest = RigInterface.PH_CWorDig(qso.fldMode);
            // While the rig is polled its frequency is used and the typed one ignored.
            qso.fldFrequency = RigInterface.PollingRig ? RigInterface.strFrequency : txtEntryFrequency.Text;
            qso.fldRstS = txtEntryRSTS.Text;
            qso.fldRstR = txtEntryRSTR.Text;
            qso.fldSPCNum = txtEntrySpcNum.Text;
            qso.fldPoints = txtEntryPoints.Text;
            qso.fldPrefix = txtEntryPrefix.Text;
            qso.fldCountryWorked = txtEntryCountryWorked.Text;
        }

        private void LogContact()
        {
            if (!PreLogCheck())
            {
                return;
            }
            VariablesQSORecord qso = new VariablesQSORecord();
            FillRecordFromFields(qso);
            // One past MainWorker's last loaded key; for a client's contact, ContactFromClient on
            // the server numbers it again.
            qso.fldPrimaryKey = MainWorker.LastLoadedPrimaryKeyNumberIncrement + 1;
            qso.fldSerialNoSent = MainWorker.DetermineSerialNumberSent(true);
            qso.fldComputerName = Dns.GetHostName();
            LastEnteredCall = qso.fldCall;
            // A TCP client's contact is logged by the server, which confirms it to every client.
            if (NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient)
            {
                // Nothing is added locally; TCPEntryVerified stays false until the server's log
                // returns holding this call.
                SendContactToServer("ADD", qso);
                EscReset();
                return;
            }
            // The contact is in the list and saved before multipliers, section colours and score
            // are updated; the fields are cleared before AfterLoggingSpots, which works from qso,
            // not the text boxes.
            QSOList.QSOlist.Add(qso);
            MainWorker.SaveLogFile();
            UpdateMultiplierListsSingle(qso);
            ColorSectionsWorkedSingle(qso.fldSPCNum, qso.fldBand, qso.fldModeContest);
            UpdateScoreLabels();
            TellTCPClientsAboutFileChange();
            lblDialogue.Text = qso.fldCall + " logged.";
            EscReset();
            AfterLoggingSpots(qso);
        }

        // After an edit, delete or a new log file: everything counted from the log again.
        private void RefreshAfterLogChange()
        {
            UpdateMultiplierListsOnLoad();
            ColorSectionsWorkedOnLoad();
            UpdateScoreLabels();
            // SendLogToClients sends only on a server, so on a client this step does nothing.
            SendLogToClients();
            TellTCPClientsAboutFileChange();
        }

        private void listView1_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }
            // Each row's Tag holds its contact's primary key as an int; a row whose key is no
            // longer in the log is ignored.
            VariablesQSORecord q = QSOList.QSOlist.Find(r => r.fldPrimaryKey == (int)listView1.SelectedItems[0].Tag);
            if (q == null)
            {
                return;
            }
            // Setting txtEntryCall below also runs txtEntryCall_TextChanged, which refills the
            // prefix and country fields from the call.
            MainWorker.EditingPrimaryKey = q.fldPrimaryKey;
            txtEntryCall.Text = q.fldCall;
            txtEntryRSTS.Text = q.fldRstS;
            txtEntryRSTR.Text = q.fldRstR;
            txtEntrySpcNum.Text = q.fldSPCNum;
            txtEntryBand.Text = q.fldBand;
            txtEntryMode.Text = q.fldMode;
            txtEntryFrequency.Text = q.fldFrequency;
            txtEntryDate.Text = q.fldDateStr;
            txtEntryTimeOn.Text = q.fldTimeOnStr;
            btnEdit.Visible = true;
            btnDelete.Visible = true;
            lblDialogue.Text = "Change the fields and click Edit to save them, or click Delete to remove " + q.fldCall + ".  Press Esc to cancel.";
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            VariablesQSORecord q = QSOList.QSOlist.Find(r => r.fldPrimaryKey == MainWorker.EditingPrimaryKey);
            // An edit must pass PreLogCheck just like a new contact.
            if (q == null || !PreLogCheck())
            {
                return;
            }
            // The record in QSOlist is changed in place, on a client too, before it is sent.
            FillRecordFromFields(q);
            if (NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient)
            {
                SendContactToServer("EDIT", q);
                EscReset();
                return;
            }
            MainWorker.SaveLogFile();
            RefreshAfterLogChange();
            lblDialogue.Text = q.fldCall + " edited.";
            EscReset();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            VariablesQSORecord q = QSOList.QSOlist.Find(r => r.fldPrimaryKey == MainWorker.EditingPrimaryKey);
            // Button2 makes No the default, so pressing Enter on the prompt does not delete.
            if (q == null || MessageBox.Show("Are you sure you want to delete " + q.fldCall + " from the log?", "Delete Contact?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            if (NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient)
            {
                SendContactToServer("DELETE", q);
                EscReset();
                return;
            }
            // Remove finds the record by reference, the same object Find returned.
            QSOList.QSOlist.Remove(q);
            MainWorker.SaveLogFile();
            RefreshAfterLogChange();
            lblDialogue.Text = q.fldCall + " deleted.";
            EscReset();
        }

        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Numbers sort by value ahead of text, text alphabetically.
            ListViewItem[] rows = listView1.Items.Cast<ListViewItem>().OrderBy(i => { double d; return double.TryParse(i.SubItems[e.Column].Text, out d) ? d : double.MaxValue; }).ThenBy(i => i.SubItems[e.Column].Text).ToArray();
            listView1.Items.Clear();
            listView1.Items.AddRange(rows);
        }

        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void radioButtonAl_CheckedChanged(object sender, EventArgs e)
        {
            // The checked state becomes the ListAll setting, and the list is rebuilt with it.
            MainWorker.ListAll = radioButtonAl.Checked;
            MainWorker.ListCallsInMainList(this, listView1, -1);
        }

        #endregion
    }
}
