/*
 * Handles the main contest logging form. It fills and checks the entry fields, keeps clocks,
 * rates, score and rig frequency current on timers, and tunes to DX spots.
 * AssignLabelsAndEventsOnLoad collects the section labels into the shared MainWorker.lblSecAbbr,
 * lblSecCtl and SectionCounter. Colouring, tooltips, hover and click handling, and section
 * validation all read that shared state, so it must be filled first. A contact goes through
 * PreLogCheck, which validates it and sets its points (10 inside Canada, 2 elsewhere, 20 for a
 * fixed list of calls). The one-second timer also watches TCP-networked entries, and a one-shot
 * start timer opens the optional forms and services after load.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
	{

        #region Textboxes Leaving Or TextChanged Events And Second Ticks

        // Entry field leaves

        public void txtEntryCall_Leave(System.Object sender, System.EventArgs e)
        {
            // Leaving the call box by clicking one of these controls skips every lookup below, so
            // picking from a list or pressing those buttons doesn't fill or overwrite fields
            // first.
            if (ActiveControl.Name == "listView1" | ActiveControl.Name == "btnLogContact" | ActiveControl.Name == "menuStrip1" | ActiveControl.Name == "lvDXSpot" | ActiveControl.Name == "btnFind" | ActiveControl.Name == "btnClear" | ActiveControl.Name == "btnSpotLast")
            {
                return;
            }
            if (txtEntryCall.TextLength > 0)
            {
                // Runs before the Canadian section lookup further down, so a section from an
                // earlier contact with this call wins over the prefix-based guess.
                PreviousContactInfo(txtEntryCall.Text);
                if (Variables.ListPreviousMatchesOnCallTab)
                {
                    DupeCheck.ListPrevousContacts(txtEntryCall.Text, listView1);
                }
                if (Variables.FillFieldsWhenTabbingFromCall)
                {
                    FillFieldsWhenTabbingFromCallField();
                }
                DupeCheckForm1TabFromCall();
                TextBox tb = new TextBox();
                // Only the name box is a real target; the throwaway TextBox takes every other
                // output this lookup writes.
                HistoryFile.LookupCall(txtEntryCall.Text, lblDialogue, tb, tb, tb, tb, tb, txtEntryNameR, tb, tb, tb, tb, tb, tb, tb, tb, tb, tb, tb, 0);
                HistoryFile.NameForDialogue(txtEntryNameR, lblDialogue, txtEntryCall.Text);
                // The prefix-based section is used only when the section box is still empty and
                // the country is Canada. The renames below turn older abbreviations into the ones
                // PopulaterMasterSectionList and the section labels use: NWT to NT, NF or LB to
                // NL, PEI to PE.
                if (txtEntrySpcNum.TextLength == 0 & txtEntryCall.TextLength > 0 && txtEntryCountryWorked.Text == "Canada")
                {
                    txtEntrySpcNum.Text = BandSectionStateLookup.CanadianSectionFromCall(txtEntryPrefix.Text);
                    if (txtEntrySpcNum.Text == "NWT")
                    {
                        txtEntrySpcNum.Text = "NT";
                    }
                    if (txtEntrySpcNum.Text == "NF" | txtEntrySpcNum.Text == "LB")
                    {
                        txtEntrySpcNum.Text = "NL";
                    }
                    if (txtEntrySpcNum.Text == "PEI")
                    {
                        txtEntrySpcNum.Text = "PE";
                    }
                }
                // Passes the worked country to the master-file entity check, which reports through
                // lblDialogue.
                N3FJPAPIClient.CheckMasterFileForEntity(txtEntryCountryWorked.Text, lblDialogue, "COUNTRYWORKED");
                MainWorker.CallTab(txtEntryCall, lblDialogue, lblPossibleDuplicates, lblSmallDialogue);
                if (txtEntryCall.Text == "FENVIDEX")
                {
                    SystemSounds.Beep.Play();
                    lblDialogue.BackColor = Color.LightCyan;
                    lblDialogue.Text = "FENVIDEX, Pat, wrote this software!  Please say hi!";
                }
            }
        }

        private void txtDXSpotting_TextChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Entering this option hands focus straight back to the call box, so tabbing or clicking
        /// never leaves focus parked here.
        /// </summary>
        private void radioButtonLast20_Enter(System.Object sender, System.EventArgs e)
        {
            txtEntryCall.Focus();
        }

        private void radioButtonAl_Enter(System.Object sender, System.EventArgs e)
        {
            txtEntryCall.Focus();
        }

        private void chkAnyPortionOfCall_Enter(System.Object sender, System.EventArgs e)
        {
            txtEntryCall.Focus();
        }
        // Timer events

        private void tmrSecond_Tick(System.Object sender, System.EventArgs e)
        {
            try
            {
                UpdateClocks();
                DisplayFrequencyIfPolling();
                // The main list is refreshed under TCP logging only when a refresh is pending, the
                // call box is empty, no listing is running and the delete button is hidden.
                // fileTimer is paused while listing and turned back on afterwards.
                if (NetworkLogging.TCPNetworkLogging & MainWorker.NeedToList & txtEntryCall.TextLength == 0 & !MainWorker.ListingNow & !btnDelete.Visible)
                {
                    fileTimer.Enabled = false;
                    MainWorker.ListCallsInMainList(this, listView1, -1);
                    fileTimer.Enabled = true;
                }
                if (TrackOperatingTime)
                {
                    // Counts one second per tick while operating time is tracked; the label is
                    // rebuilt from this running total.
                    MainWorker.ContestSecondsElapsed++;
                    UpdateTotalOperatingTime();
                }
                // Applies only to keyboard CW (keying option 3) in CW mode while Winkey status is
                // 0. The small label is hidden unless keyboard sending is active, and its text is
                // still set either way.
                if (CW.KeyingOption == 3 && Variables.currentMode == "CW" && lblSmallDialogue.Visible && Winkey.WKStatus == 0)
                {
                    if (!CW.keyboardSending)
                    {
                        FormFunctions.SetControlVisibility(this, lblSmallDialogue, false);
                    }
                    FormFunctions.SetTextToControl(this, lblSmallDialogue, "Press F12 to exit keyboard CW.");
                }
                CheckTCPEntryVerification();
            }
            catch
            {
            }
        }

        private void UpdateClocks()
        {
            MainWorker.UpdateClocks(lblTimeRegular, lblAMPM, lblTimeUTC, label5);
        }

        private void UpdateTotalOperatingTime()
        {
            // The total is counted in seconds, and TimeSpan normalises it: 3725 seconds becomes 1
            // hour, 2 minutes, 5 seconds.
            TimeSpan elapsedTime = new TimeSpan(0, 0, MainWorker.ContestSecondsElapsed);
            lblOperatingTime.Text = StringFunctions.FormatElapsedTime(elapsedTime);
        }

        private void DisplayFrequencyIfPolling()
        {
            // The frequency label is visible only while the rig is polled. It is rewritten only
            // when the text differs, to avoid redundant updates every second.
            if (lblUserFrequency.Visible && !RigInterface.PollingRig)
            {
                lblUserFrequency.Visible = false;
            }
            if (RigInterface.PollingRig)
            {
                if (lblUserFrequency.Visible == false)
                {
                    lblUserFrequency.Visible = true;
                }
                if (RigInterface.strFrequency != lblUserFrequency.Text)
                {
                    FormFunctions.SetTextToControl(this, lblUserFrequency, RigInterface.strFrequency);
                }
            }
        }

        /// <summary>
        /// While a TCP entry is unconfirmed, each call adds one. On the fifth unconfirmed call the
        /// entry is treated as handled, the last entered call is put back in the call box, and the
        /// user is warned in both the dialogue label and a message box.
        /// </summary>
        private void CheckTCPEntryVerification()
        {
            if (NetworkLogging.TCPNetworkLogging && TCPEntryVerified == false)
            {
                TCPSecondsElapsedForVerification++;
                if (TCPSecondsElapsedForVerification > 4)
                {
                    TCPSecondsElapsedForVerification = 0;
                    TCPEntryVerified = true;
                    SystemSounds.Beep.Play();
                    txtEntryCall.Text = LastEnteredCall;
                    FormFunctions.SetTextToControl(this, lblDialogue, "The server is taking an unexpectedly long time to process your last entry.  If the contact does not appear in your Recent Contacts list above, please check the server and then try entering the contact again.");
                    MessageBox.Show("The server is taking an unexpectedly long time to process your last entry.  If the contact does not appear in your Recent Contacts list above, please check the server and then try entering the contact again." + "\r\n\r\n" + "If you continue to have trouble with the server, try using a PC with a faster processor for your server and make sure that there aren't any programs such as virus protection software blocking the TCP ports or adding unnecessary encryption overhead.  Also, for faster performance, make sure that your server is hosting your log file on its local hard drive, not over the network." + "\r\n\r\n" + "If that doesn't correct the problem, switch to the File Share networking option by clicking Settings > Network from the menu options and following the directions on the form that appears.", "Server Failed to Respond.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        #endregion


        #region Initialization
        /// <summary>
        /// For a Canadian operator the section label is shown in place of the next-serial label;
        /// otherwise it is the other way around.
        /// </summary>
        private void PopulateExchangeLabels()
        {
            lblUrCall.Text = Variables.userCall;
            lblUrSec.Text = Variables.userSection;
            if (Variables.userCountry.ToUpper() == "CANADA")
            {
                lblSerialNext.Visible = false;
                lblUrSec.Visible = true;
            }
            else
            {
                lblSerialNext.Visible = true;
                lblUrSec.Visible = false;
            }
        }

        /// <summary>
        /// Walks only the form's direct child controls, not controls nested in containers. Each
        /// label named lblSec… takes the next slot in the shared abbreviation and control arrays
        /// (upper-cased text), and each txtEntry… box gets the generic enter and leave handlers.
        /// The final count becomes SectionCounter, which every later section loop uses as its
        /// bound.
        /// </summary>
        private void AssignLabelsAndEventsOnLoad()
        {

            // Find all Mult labels on the form and assign
            // them to array to make them easy to work with later.
            var enumerator = Controls.GetEnumerator();
            int cnt = 0;
            while (enumerator.MoveNext())
            {
                if (enumerator.Current is Label)
                {
                    Label lbl = (Label)enumerator.Current;
                    if (lbl.Name.StartsWith("lblSec")) // All section labels start with "lblSec"
                    {
                        MainWorker.lblSecAbbr[cnt] = lbl.Text.ToUpper();
                        MainWorker.lblSecCtl[cnt] = lbl;
                        lbl.MouseMove += SectionMouseHover;
                        lbl.MouseClick += SectionMouseClick;
                        cnt++;
                    }
                }
                if (enumerator.Current is TextBox)
                {
                    TextBox tb = (TextBox)enumerator.Current;
                    if (tb.Name.StartsWith("txtEntry")) // All entry text boxes start with "txtEntry"
                    {
                        tb.Enter += TextEntryGenericEnterEvent;
                        tb.Leave += TextEntryGenericLeaveEvent;
                    }
                }
            }

            MainWorker.SectionCounter = cnt;

        }

        private void AssignColors(bool adjustfonts = true)
        {
            DarkMode.ColorContestConfigurable(this, listView1, lvDXSpot, adjustfonts);
        }

        /// <summary>
        /// Every collected section label goes back to the remaining-multiplier colour, giving later
        /// colouring passes a clean start.
        /// </summary>
        private void ResetSectionColors()
        {
            // Reset all mult lbl colors to 'Needed' color
            for (int i = 0; i < MainWorker.SectionCounter; i++)
            {
                MainWorker.lblSecCtl[i].ForeColor = Variables.MultiplierColorRemaining;
            }
        }

        private void lblRecentContacts_Click(object sender, EventArgs e)
        {
            MainWorker.CopyLastContactToClipboard();
        }

        /// <summary>
        /// A label turns worked only when the section abbreviation matches, the contact's mode
        /// equals the PH/CW/Dig group of the current mode, and the label's name is "lblSec" plus
        /// band plus section. For section ON on band 20 that is lblSec20ON. The loop stops at the
        /// first label meeting all three tests.
        /// </summary>
        private void ColorSectionsWorkedSingle(string section, string band, string mode)
        {
            for (int i = 0, loopTo = MainWorker.SectionCounter - 1; i <= loopTo; i++)
            {
                if (section == MainWorker.lblSecAbbr[i] && (mode == RigInterface.PH_CWorDig(Variables.currentMode)) && MainWorker.lblSecCtl[i].Name == "lblSec" + band + section)
                {
                    if (MainWorker.lblSecCtl[i].ForeColor != Variables.MultiplierColorWorked)
                    {
                        MainWorker.lblSecCtl[i].ForeColor = Variables.MultiplierColorWorked;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Reset first, then colour every logged contact, so labels for sections no longer in the
        /// list fall back to the remaining colour.
        /// </summary>
        private void ColorSectionsWorkedOnLoad()
        {
            ResetSectionColors();
            foreach (VariablesQSORecord qso in QSOList.QSOlist)
                ColorSectionsWorkedSingle(qso.fldSPCNum, qso.fldBand, qso.fldModeContest);
            // Sections the listed spots still need keep their colour through every recolouring.
            ColorNeededSpots();
        }

        #endregion

        #region Timer Events

        /// <summary>
        /// Four digits with no colon get one inserted, so 1234 becomes 12:34. Any non-empty result
        /// is then checked, and focus returns to the box if it is invalid.
        /// </summary>
        private void txtEntryTimeOn_Leave(object sender, EventArgs e)
        {
            if (txtEntryTimeOn.TextLength == 4 && txtEntryTimeOn.Text.IndexOf(":") == -1)
            {
                txtEntryTimeOn.Text = txtEntryTimeOn.Text.Substring(0, 2) + ":" + txtEntryTimeOn.Text.Substring(2, 2);
            }
            if (txtEntryTimeOn.TextLength > 0 && !StringFunctions.CheckValidDateTime(txtEntryTimeOn.Text))
            {
                txtEntryTimeOn.Focus();
                MessageBox.Show(txtEntryTimeOn.Text + " is an invalid time format.", "Invalid Time Format.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Score is contact points times the number of sections in the multiplier list: 120 points
        /// and 7 sections show 840. TotalQSOPoints is parsed back from that N0-formatted label
        /// text. UpdateTimeLabels runs before the rate labels are copied to the web uploader, so
        /// the values sent are current.
        /// </summary>
        private void UpdateScoreLabels()
        {
            FormFunctions.SetTextToControl(this, lblQSO1, QSOList.QSOlist.Count.ToString("N0"));
            FormFunctions.SetTextToControl(this, lblQSO2, MainWorker.TotalContactPoints.ToString("N0"));
            FormFunctions.SetTextToControl(this, lblQSO3, OtherMultiplierLists.OtherMultipliersSections.Count.ToString("N0"));
            FormFunctions.SetTextToControl(this, lblQSOPoints, (MainWorker.TotalContactPoints * OtherMultiplierLists.OtherMultipliersSections.Count).ToString("N0"));
            UpdateTimeLabels();
            MainWorker.TotalQSOPoints = Convert.ToDouble(lblQSOPoints.Text);
            FormFunctions.SetTextToControl(this, lblSerialNext, MainWorker.DetermineSerialNumberSent(true));

            // Send score info to web status
            WebContestStatusUploader.ValueScore1 = lblQSO1.Text;
            WebContestStatusUploader.ValueScore2 = lblQSO2.Text;
            WebContestStatusUploader.ValueScore3 = lblQSO3.Text;
            WebContestStatusUploader.ValueScore4 = lblQSOPoints.Text;
            WebContestStatusUploader.Q20 = lblQSO20.Text;
            WebContestStatusUploader.Q60 = lblQSO60.Text;
        }

        /// <summary>
        /// Walks contacts from the end of the list backwards and skips any whose date and time
        /// don't parse. With the this-PC-only menu item checked, only contacts logged from this
        /// host name count. The loop stops at the first counted contact 61 or more minutes old.
        /// </summary>
        private void UpdateTimeLabels()
        {
            int cc60 = 0;
            int cc20 = 0;
            DateTime cdt = Convert.ToDateTime("1900/01/01");
            string myPCName = System.Net.Dns.GetHostName();
            for (int i = QSOList.QSOlist.Count - 1, loopTo = 0; i >= loopTo; i -= 1)
            {
                // only do the count if the time and date are valid
                if (DateTime.TryParse(QSOList.QSOlist[i].fldDateStr + " " + QSOList.QSOlist[i].fldTimeOnStr, out cdt))
                {
                    if (!qSOsHrRateThisPCOnlyToolStripMenuItem.Checked || (qSOsHrRateThisPCOnlyToolStripMenuItem.Checked && (QSOList.QSOlist[i].fldComputerName == myPCName)))
                    {
                        var ts = GetAndSetSystemTime.GetCurrentSystemDateAndTimeFormatted() - cdt;
                        // Age in whole minutes, from days, hours and minutes of the difference;
                        // seconds are dropped.
                        int timediff = ts.Minutes + (ts.Hours * 60) + (ts.Days * 24 * 60);
                        if (timediff < 21)
                        {
                            cc20 += 1;
                        }

                        if (timediff >= 61)
                        {
                            break;
                        }
                        else
                        {
                            cc60 += 1;
                        }
                    }
                }
            }
            // Contacts from the last 20 minutes are multiplied by 3 to give an hourly rate: 12
            // contacts become 36. The 60-minute figure is shown as counted.
            FormFunctions.SetTextToControl(this, lblQSO20, (cc20 * 3).ToString());
            FormFunctions.SetTextToControl(this, lblQSO60, cc60.ToString());
            // Send score info to web status
            WebContestStatusUploader.Q20 = lblQSO20.Text;
            WebContestStatusUploader.Q60 = lblQSO60.Text;
        }

        /// <summary>
        /// Any exception here is swallowed, like the one-second timer, so a failing step doesn't
        /// stop later ticks.
        /// </summary>
        private void tmrMinute_Tick(System.Object sender, System.EventArgs e)
        {
            try
            {
                UpdateTimeLabels();
                // Send keep-alive if we're using the Telnet DX Spot feature
                if (MainWorker.telnetWorker.TelnetEnabled() && MainWorker.telnetWorker.TelnetDXDataSource() == 0 && MainWorker.telnetWorker.TelnetKeepAliveEnabled())
                {
                    MainWorker.telnetWorker.IncrementKeepAliveCounter();
                }
                // Commmunicate with web contest server
                WebContestStatusUploader.MinuteTick();
            }
            catch
            {
            }
        }

        #endregion
        #region QSO Logging Subs

        /// <summary>
        /// Checks run in a fixed order, and the first failure returns false with its message. The
        /// order is: call upper-cased and shared pre-check, call present, section, both RSTs,
        /// points, then date and time in post-contest mode, duplicates, and the TCP connection.
        /// Points are written to txtEntryPoints before the later checks, so they are set even when
        /// a later check fails.
        /// </summary>
        private bool PreLogCheck()
        {
            txtEntryCall.Text = txtEntryCall.Text.ToUpper();
            if (!MainWorker.PreLogCheck(txtEntryCall, lblDialogue, lblPossibleDuplicates)) return false;
            if (txtEntryCall.TextLength == 0)
            {
                SystemSounds.Beep.Play();
                lblDialogue.Text = "Please type a call sign before pressing enter." + "\r\n\r\n" + "You can use the space bar or tab key to tab between fields.";
                txtEntryCall.Focus();
                return false;
            }

            // Check that value or abbreviation is valid.
            bool secIsValid = false;
            int num = 0;
            // A section passes if it parses as an integer or equals one of the collected section
            // abbreviations. An empty box fails both tests unless a collected label has empty
            // text.
            if (txtEntrySpcNum.Text.Length > 0 & int.TryParse(txtEntrySpcNum.Text, out num))
            {
                secIsValid = true;
            }
            for (int i = 0, loopTo = MainWorker.SectionCounter - 1; i <= loopTo; i++)
            {
                if (txtEntrySpcNum.Text == MainWorker.lblSecAbbr[i])
                {
                    secIsValid = true;
                    break;
                }
            }
            if (!secIsValid)
            {
                SystemSounds.Beep.Play();
                txtEntrySpcNum.Focus();
                lblDialogue.Text = txtEntrySpcNum.Text + " is an invalid section abbreviation.";
                return false;
            }
            if (txtEntryRSTS.TextLength == 0)
            {
                lblDialogue.Text = "Please enter an RST Sent!";
                return false;
            }
            if (txtEntryRSTR.TextLength == 0)
            {
                lblDialogue.Text = "Please enter an RST Received!";
                return false;
            }

            // Compute point total per QSO
            txtEntryPoints.Text = "10";
            // The later tests override earlier ones: a non-Canadian contact gets 2, and any listed
            // call gets 20 whatever its country.
            if (txtEntryCountryWorked.Text != "Canada")
            {
                txtEntryPoints.Text = "2";
            }
            // Bonus points for working one of the listed official stations
            if (txtEntryCall.Text == "VA2RAC" | txtEntryCall.Text == "VA3RAC" | txtEntryCall.Text == "VE1RAC" | txtEntryCall.Text == "VE4RAC" | txtEntryCall.Text == "VE5RAC" | txtEntryCall.Text == "VE6RAC" | txtEntryCall.Text == "VE7RAC" | txtEntryCall.Text == "VE8RAC" | txtEntryCall.Text == "VE9RAC" | txtEntryCall.Text == "VO1RAC" | txtEntryCall.Text == "VO2RAC" | txtEntryCall.Text == "VY0RAC" | txtEntryCall.Text == "VY1RAC" | txtEntryCall.Text == "VY2RAC" | txtEntryCall.Text == "VE3RHQ")
            {
                txtEntryPoints.Text = "20";
            }

            // Check date and time formatting
            if (PostContestMode)
            {
                if (txtEntryTimeOn.TextLength == 4 && txtEntryTimeOn.Text.IndexOf(":") == -1)
                {
                    txtEntryTimeOn.Text = txtEntryTimeOn.Text.Substring(0, 2) + ":" + txtEntryTimeOn.Text.Substring(2, 2);
                }
                if (!StringFunctions.CheckValidDateTime(txtEntryTimeOn.Text))
                {
                    txtEntryTimeOn.Focus();
                    MessageBox.Show(txtEntryTimeOn.Text + " is an invalid time format.", "Invalid Time Format.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (!StringFunctions.CheckValidDateTime(txtEntryDate.Text))
                {
                    txtEntryDate.Focus();
                    MessageBox.Show(txtEntryDate.Text + " is an invalid date format.", "Invalid Date Format", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }

            // Check for dupes on this band
            if (DupeCheckForm1TabFromCall() > 0 & !MainWorker.AllowDuplicates)
                return false;

            // Verify that the network server is still alive.
            // Tell user and not allow QSO to be saved.
            if (NetworkLogging.TCPNetworkLogging && !NBaC.ClientConnectionStatus())
            {
                MessageBox.Show("You are networking via TCP, however, you have lost connection to the server.  Please wait until you reestablish TCP connection to the server and try again." + "\r\n\r\n" + "Alternatively, switch to file share networking.  Click File > Open, navigate to the shared log file and select it." + "\r\n\r\n" + "For best results, All PCs on your network should either all be using file share networking or TCP networking." + "\r\n\r\n" + "Please try again.", "TCP Server Connection Lost", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Needs at least two characters. The first must parse as a digit, and the last must
        /// compare equal to or after "A". For example 2A passes, 22 gets the letter-after-number
        /// message, and AA gets the number-before-letter message. The first TryParse result is kept
        /// in b, and cCounter is then reused for the comparison.
        /// </summary>
        private bool CheckClass()
        {
            if (txtEntryClass.TextLength < 2)
            {
                SystemSounds.Beep.Play();
                txtEntryClass.Focus();
                lblDialogue.Text = "Please type a valid class before pressing enter, such as 2A." + "\r\n\r\n" + "You can use the space bar or tab key to tab between fields.";
                return false;
            }
            int cCounter = 0;
            bool b = int.TryParse(txtEntryClass.Text.Substring(0, 1), out cCounter);
            cCounter = txtEntryClass.Text.Substring(txtEntryClass.Text.Length - 1).CompareTo("A");
            if (cCounter > -1)
            { // is a character
                if (b)
                {
                    return true;
                }
            }
            SystemSounds.Beep.Play();
            // These branches don't overlap: the first needs !b and the second needs b, so each
            // failing case sets only one message.
            if (cCounter < 0 && !b) // isn't a character and isn't a number
            {
                lblDialogue.Text = "Invalid class.  Please type a number followed by a letter, such as 2A.";
            }
            if (cCounter < 0) // isn't a character
            {
                if (b) // is a number
                {
                    lblDialogue.Text = "Invalid class.  Please type a letter after the number, such as 2A.";
                }
            }
            if (cCounter > -1 && !b) // is a character but isn't a number
            {
                lblDialogue.Text = "Invalid class.  Please type a number before the letter, such as 2A.";
            }
            return false;

        }

        #endregion

        #region FormMisc

        private void SetToolTips()
        {
            // One ToolTip per collected section label, showing the full section name. A section
            // with no master-list match gets an empty tooltip.
            ToolTip[] toolTips = new ToolTip[MainWorker.SectionCounter];
            for (int cnt = 0, loopTo = MainWorker.SectionCounter - 1; cnt <= loopTo; cnt++)
            {
                toolTips[cnt] = new ToolTip();
                toolTips[cnt].SetToolTip(MainWorker.lblSecCtl[cnt], LookupFullSectionName(MainWorker.lblSecAbbr[cnt]));
            }
        }

        #endregion

        #region Section Label Actions

        /// <summary>
        /// The hover line shows the full name and contact totals. If the label has the needed-spot
        /// colour, DisplaySpotOnMouseHover overwrites that line with the newest matching spot.
        /// </summary>
        private void SectionMouseHover(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lblPossibleDuplicates.Text = LookupFullSectionName(lbl.Text) + "   " + MainWorker.SectionContactTotals(lbl.Text);
            if (lbl.ForeColor == Variables.MultiplierColorNeededSpot)
            {
                DisplaySpotOnMouseHover(lbl.Text);
            }
        }

        /// <summary>
        /// The clicked abbreviation goes into the section box, and the call box and rig then move
        /// to the newest spot whose comments mention it.
        /// </summary>
        private void SectionMouseClick(object sender, EventArgs e)
        {
            Label myLbl = (Label)sender;
            txtEntrySpcNum.Text = myLbl.Text;
            txtEntrySpcNum.Focus();
            TuneToLastSpotAfterLblSectionClick(myLbl.Text);
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        #endregion


        #region Abbreviations Section

        /// <summary>
        /// Index-aligned parallel arrays, so LookupFullSectionName can return LookupSectionName at
        /// the position where the abbreviation matches.
        /// </summary>
        private void PopulaterMasterSectionList()
        {
            LookupSectionAbbreviation[0] = "NL";
            LookupSectionName[0] = "Newfoundland-Labrador";

            LookupSectionAbbreviation[1] = "NS";
            LookupSectionName[1] = "Nova Scotia";

            LookupSectionAbbreviation[2] = "ON";
            LookupSectionName[2] = "Ontario";

            LookupSectionAbbreviation[3] = "MB";
            LookupSectionName[3] = "Manitoba";

            LookupSectionAbbreviation[4] = "SK";
            LookupSectionName[4] = "Saskatchewan";

            LookupSectionAbbreviation[5] = "AB";
            LookupSectionName[5] = "Alberta";

            LookupSectionAbbreviation[6] = "BC";
            LookupSectionName[6] = "British Columbia";

            LookupSectionAbbreviation[7] = "NT";
            LookupSectionName[7] = "Northern Territories";

            LookupSectionAbbreviation[8] = "NB";
            LookupSectionName[8] = "New Brunswick";

            LookupSectionAbbreviation[9] = "NU";
            LookupSectionName[9] = "Nunavut";

            LookupSectionAbbreviation[10] = "QC";
            LookupSectionName[10] = "Quebec";

            LookupSectionAbbreviation[11] = "YT";
            LookupSectionName[11] = "Yukon";

            LookupSectionAbbreviation[12] = "PE";
            LookupSectionName[12] = "Prince Edward Island";

        }

        /// <summary>
        /// Searches only the first SectionCounter slots and returns an empty string when nothing
        /// matches.
        /// </summary>
        private string LookupFullSectionName(string q)
        {
            for (int counter = 0, loopTo = MainWorker.SectionCounter - 1; counter <= loopTo; counter++)
            {
                if (LookupSectionAbbreviation[counter] == q)
                {
                    return LookupSectionName[counter];
                }
            }
            return "";
        }

        /// <summary>
        /// Searches newest contacts first and stops at the first one with this call. That contact's
        /// section is copied only into an empty section box, and only for Canada.
        /// </summary>
        private void PreviousContactInfo(string call)
        {
            for (int i = QSOList.QSOlist.Count - 1; i >= 0; i -= 1)
            {
                if (QSOList.QSOlist[i].fldCall == call)
                {
                    if (txtEntrySpcNum.TextLength == 0 & txtEntryCountryWorked.Text == "Canada")
                    {
                        txtEntrySpcNum.Text = QSOList.QSOlist[i].fldSPCNum;
                    }
                    break;
                }
            }
        }

        #endregion

        #region DX Spots

        /// <summary>
        /// Clears all entry fields, then fills call, dialogue, frequency, band and mode from the
        /// selected row. Sub-item 1 is the call, 2 the frequency and 3 the text shown after the
        /// call. Any exception is swallowed.
        /// </summary>
        private void lvDXSpot_Click(object sender, EventArgs e)
        {
            try
            {
                ClearLocalAllEntryTextBoxes();
                txtEntryCall.Focus();
                lblDialogue.BackColor = Color.FromArgb(0, 192, 192);
                if (lvDXSpot.SelectedItems.Count > 0)
                {
                    txtEntryCall.Text = lvDXSpot.SelectedItems[0].SubItems[1].Text;
                    txtEntryCall.SelectionLength = 0;
                    txtEntryCall.SelectionStart = txtEntryCall.TextLength;
                    lblDialogue.Text = lvDXSpot.SelectedItems[0].SubItems[1].Text + ": " + lvDXSpot.SelectedItems[0].SubItems[3].Text + " on " + lvDXSpot.SelectedItems[0].SubItems[2].Text + "!";
                    double dblFreq = 0;
                    // An unparseable frequency leaves 0. The rig isn't tuned and the frequency box
                    // isn't written, but band and mode are still derived from it.
                    double.TryParse(lvDXSpot.SelectedItems[0].SubItems[2].Text, out dblFreq);
                    // Tune Radio
                    if (RigInterface.PollingRig && dblFreq > 0d)
                    {
                        RigInterface.ChangeFrequency(dblFreq, true);
                    }
                    string dxMode = "SSB";
                    dxMode = RigInterface.DetermineMode(dblFreq, dxMode);
                    // Any mode other than CW is logged as SSB. On 160 the current mode is kept
                    // instead of the derived one.
                    if (dxMode != "CW")
                    {
                        dxMode = "SSB";
                    }
                    Variables.currentBand = BandSectionStateLookup.BandFromFrequency(dblFreq.ToString());
                    if (Variables.currentBand == "160")
                    {
                        dxMode = Variables.currentMode;
                    }
                    Variables.currentMode = dxMode;
                    FormFunctions.SetTextToControl(this, txtEntryMode, dxMode);
                    FormFunctions.SetTextToControl(this, txtEntryBand, Variables.currentBand);
                    CompletedBandMapClicking();
                    if (dblFreq > 0d)
                    {
                        FormFunctions.SetTextToControl(this, txtEntryFrequency, dblFreq.ToString("N5"));
                    }
                }
            }
            catch
            {
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            MainWorker.ListCurrentBandOnly = checkBox1.Checked;
            MainWorker.ListCallsInMainList(this, listView1, -1);
            txtEntryCall.Focus();
        }

        /// <summary>
        /// fileTimer is paused for the modal search box and the listing, then turned back on.
        /// Cancel or empty input lists nothing.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            string call = "";
            SystemSounds.Asterisk.Play();
            if (InputBox.Display("Call Sign Search", "Please enter any part of the call sign you are searching for such as the suffix, prefix or whole call.  All partial matches will be returned.", ref call) != DialogResult.Cancel)
            {
                if (call.Length > 0)
                {
                    DupeCheck.ListPrevousContactsIncludingPartials(call.ToUpper(), listView1);
                }
            }
            fileTimer.Enabled = true;
            txtEntryCall.Focus();
        }

        private void listPreviousContactsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu check is flipped by hand, and the new state is copied to the setting read
            // when leaving the call box.
            if (listPreviousContactsToolStripMenuItem.Checked)
            {
                listPreviousContactsToolStripMenuItem.Checked = false;
            }
            else
            {
                listPreviousContactsToolStripMenuItem.Checked = true;
            }
            Variables.ListPreviousMatchesOnCallTab = listPreviousContactsToolStripMenuItem.Checked;
        }

        private void configureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainWorker.telnetWorker.ShowDXSpottingForm();
        }

        /// <summary>
        /// Turns itself off at once, so it runs only once after load. When the status setting
        /// differs, the splash dialog is shown: Abort exits the application and skips all later
        /// start-up steps, and any other result saves settings and turns fileTimer back on.
        /// </summary>
        private void tmrOnStartAfterLoad_Tick(object sender, EventArgs e)
        {
            Application.DoEvents();
            tmrOnStartAfterLoad.Enabled = false;
            lblDialogue.Text = "";
            Application.DoEvents();
            bool exiting = false;
            if (Variables.userPasswordStatus != "4.1")
            {
                fileTimer.Enabled = false;
                frmSplash frmSplashDialog = new frmSplash();
                if (frmSplashDialog.ShowDialog() != DialogResult.Abort)
                {
                    MainWorker.SaveSettings();
                    fileTimer.Enabled = true;
                }
                else
                {
                    exiting = true;
                    Application.Exit();
                }

            }
            if (!exiting)
            {
                MainWorker.telnetWorker.OpenTelnet();
                if (Variables.userShowSettingsFormOnStartup)
                {
                    Application.DoEvents();
                    ShowSetupForm();
                }
                SuperCheckPartial.LoadSettings();
                if (SuperCheckPartial.SCPEnabled)
                {
                    SuperCheckPartial.OpenSCPFile();
                }
                if (SuperCheckPartial.SCPEnabled && SuperCheckPartial.showResultsOnSeperateForm)
                {
                    frmSCP frmSCPObj = new frmSCP(txtEntryCall);
                    frmSCPObj.Owner = this;
                    frmSCPObj.Show();
                    txtEntryCall.Focus();
                }
                // The super-check-partial box is laid over the possible-duplicates label, taking
                // its place and size.
                rtbSuperCP.Location = lblPossibleDuplicates.Location;
                rtbSuperCP.Size = lblPossibleDuplicates.Size;
                if (Variables.ShowBandMapOnStart && lvDXSpot.Visible)
                {
                    frmBandMap frmBandMapObj = new frmBandMap(txtEntryCall, txtEntryFrequency, txtEntryDate, txtEntryTimeOn, txtEntryBand, txtEntryMode, txtEntryNameR, txtEntryComments, txtEntryState, txtEntryCountyR);
                    frmBandMapObj.Owner = this;
                    frmBandMapObj.Show();
                    txtEntryCall.Focus();
                }
                if (Variables.ShowFrequencyChangeFormOnStart)
                {
                    frmFrequencyChange frmFrequencyChangeObj = new frmFrequencyChange(txtEntryCall);
                    frmFrequencyChangeObj.Owner = this;
                    frmFrequencyChangeObj.Show();
                    txtEntryCall.Focus();
                }
                if (CW.ShowMiniOnStartup)
                {
                    frmCWMini frmCWMiniObj = new frmCWMini(txtEntryCall, lblSmallDialogue);
                    frmCWMiniObj.Owner = this;
                    frmCWMiniObj.Show();
                    txtEntryCall.Focus();
                }
                if (Variables.ShowSeparateDXFormOnStart && lvDXSpot.Visible)
                {
                    ShowSeparateDXForm();
                }
                if (Variables.DisplayDXSpotsSumGraphOnStartUp)
                {
                    dXSpotsSummaryGraphToolStripMenuItem_Click(sender, e);
                    txtEntryCall.Focus();
                }
                lblDialogue.Text = "Ready to begin!" + "\r\n\r\n" + "Please select your band and mode from the menu options!";
                MainWorker.OnStartAfterLoad(this, lblDialogue, lblPossibleDuplicates, lblOperatingTime, lblBand, lblMode, lblRecentContacts, lblScore);
            }

        }
        #endregion

        #region Spot Reminders

        /// <summary>
        /// Returns an empty string on both paths. The DX sound plays only when the upper-cased
        /// comments contain none of the listed words and DX audio is enabled.
        /// </summary>
        private string NeededSpotCheck(VariablesDXSpotRecord dx)
        {
            string s = dx.dxComments.ToUpper();
            if (s.IndexOf("NEED") > -1 | s.IndexOf("SPOT") > -1 | s.IndexOf("POST") > -1 | s.IndexOf("PSE") > -1 | s.IndexOf("PLEASE") > -1)
            {
                return "";
            }

            if (MainWorker.telnetWorker.PlayDXAudio()) MainWorker.PlayDXSound();

            return "";
        }

        /// <summary>
        /// Comments are upper-cased so they match the upper-cased label abbreviations.
        /// </summary>
        private void RemoveOldSpotCheck(string t)
        {
            t = t.ToUpper();
            // Only the first needed-spot section found in the text goes back to the needed colour.
            for (int i = 0; i < MainWorker.SectionCounter; i++)
            {
                if (StringFunctions.InStringSpaceBeginningEndCheck(t, MainWorker.lblSecAbbr[i]) && MainWorker.lblSecCtl[i].ForeColor == Variables.MultiplierColorNeededSpot)
                {
                    MainWorker.lblSecCtl[i].ForeColor = Variables.MultiplierColorRemaining;
                    break;
                }
            }
        }

        /// <summary>
        /// Searches spots newest first and skips any whose frequency doesn't parse. The first
        /// usable spot fills the call box and dialogue. DoEvents lets the form repaint before the
        /// rig is tuned, and the rig is tuned only while it is polled.
        /// </summary>
        private void TuneToLastSpotAfterLblSectionClick(string sec)
        {
            for (int i = DXSpotsList.DXSpotslist.Count - 1; i >= 0; i -= 1)
            {
                if (StringFunctions.InStringSpaceBeginningEndCheck(DXSpotsList.DXSpotslist[i].dxComments.ToUpper(), sec))
                {
                    double dblFreq = 0;
                    if (double.TryParse(DXSpotsList.DXSpotslist[i].dxFrequency, out dblFreq))
                    {
                        txtEntryCall.Text = DXSpotsList.DXSpotslist[i].dxCall;
                        txtEntryCall.Focus();
                        txtEntryCall.SelectionLength = 0;
                        txtEntryCall.SelectionStart = txtEntryCall.TextLength;
                        lblDialogue.Text = DXSpotsList.DXSpotslist[i].dxCall + ": " + sec + " on " + DXSpotsList.DXSpotslist[i].dxFrequency + "!";
                        Application.DoEvents();
                        if (RigInterface.PollingRig)
                        {
                            RigInterface.ChangeFrequency(dblFreq, true);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same newest-first search as the click handler, but only writes the hover line.
        /// Exceptions are swallowed so hovering can't raise errors.
        /// </summary>
        private void DisplaySpotOnMouseHover(string sec)
        {
            try
            {
                for (int i = DXSpotsList.DXSpotslist.Count - 1; i >= 0; i -= 1)
                {
                    if (StringFunctions.InStringSpaceBeginningEndCheck(DXSpotsList.DXSpotslist[i].dxComments.ToUpper(), sec))
                    {
                        double dblFreq = 0;
                        if (double.TryParse(DXSpotsList.DXSpotslist[i].dxFrequency, out dblFreq))
                        {
                            lblPossibleDuplicates.Text = DXSpotsList.DXSpotslist[i].dxCall + ": " + sec + " on " + DXSpotsList.DXSpotslist[i].dxFrequency + "!";
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void lvDXSpot_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        #endregion
    }
}
