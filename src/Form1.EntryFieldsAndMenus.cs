/*
 * Handles keystrokes, focus changes and menu commands for the main logging form's entry fields.
 * Most field KeyPress handlers pass through to ThisFormTxtEntryKeypressGeneric. The received-RST,
 * section and class fields add their own steps: letter redirection, default RST fill-in, field
 * skipping and class warnings. The section field's text also drives the "new multiplier" label,
 * which is checked against OtherMultiplierLists. UpdateMultiplierListsOnLoad and
 * UpdateMultiplierListsSingle build those lists from the QSO records. Menu handlers toggle shared
 * Variables settings, open child forms, and pause fileTimer around modal dialogs so its ticks do
 * not run while a dialog is open.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace ZalleDor
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Like most KeyPress handlers below, this only forwards to
		/// ThisFormTxtEntryKeypressGeneric, so every entry field gets the same key handling.
		/// </summary>
		private void txtEntryAge_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryARCI_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryBand_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryCheck_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryComments_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryContinent_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryCountyR_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryCQZone_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryFists_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryFrequency_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryGrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryIARUzone_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryIOTA_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryITUz_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryLightHouse_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryMode_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryNameR_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryOther1_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryOther2_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryOther3_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryOther4_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryOther5_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryOther6_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryOther7_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryOther8_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryPoints_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryPower_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryPrecedence_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryPrefix_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryPropMode_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryQSLConfByR_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryQSLConfByS_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryQSLR_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryQSLS_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryQTHGroup_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryRSTR_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The generic handler runs first, and then the key is forced to upper case. After
			// either step a suppressed key may arrive here as '\0', which the test below leaves
			// alone.
			ThisFormTxtEntryKeypressGeneric(sender, e);
			StringFunctions.CapitalForce(e);
			// Any key that is not backspace, Enter, null or a digit is moved into the section
			// field. Typing a letter after the report therefore starts the section without a Tab.
			// For example, typing "5","9","O" leaves "59" here and puts "O" into txtEntrySpcNum.
			if (e.KeyChar != '\b' && e.KeyChar != '\r' && e.KeyChar != '\0' && (e.KeyChar < '0' || e.KeyChar > '9'))
			{
				// This replaces the section field's whole text with the single character. The
				// caret is then put at the end so the next keystroke appends to it.
				txtEntrySpcNum.Text = e.KeyChar.ToString();
				txtEntrySpcNum.SelectionLength = 0;
				txtEntrySpcNum.SelectionStart = txtEntrySpcNum.TextLength;
				// Zeroing the key and marking it handled keeps the character out of this RST box.
				e.KeyChar = '\0';
				e.Handled = true;
				txtEntrySpcNum.Focus();
			}
		}

		private void txtEntryRSTS_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntrySatName_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntrySerialNoR_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntrySPC_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		/// <summary>
		/// The section field accepts an upper-case prefix followed by a number. The caret position
		/// decides which rule applies to each key.
		/// </summary>
		private void txtEntrySpcNum_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
			TextBox textBox = (TextBox)sender;
			// A key already suppressed by the generic handler ('\0') is left as it is.
			if (e.KeyChar > '\0')
			{
				// Keys typed at caret position 2 or later may only be digits or a decimal point,
				// with no dash. Keys at positions 0 and 1 are upper-cased. For example, "ON" is
				// typed in capitals and "12" after it must be numeric.
				if (textBox.SelectionStart >= 2)
				{
					StringFunctions.NumberForce(e, AllowDecimalKey: true, AllowDashKey: false);
				}
				else
				{
					StringFunctions.CapitalForce(e);
				}
			}
		}

		private void txtEntry1010_TextChanged(object sender, EventArgs e)
		{
		}

		private void txtEntry1010_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryState_TextChanged(object sender, EventArgs e)
		{
		}

		private void txtEntryState_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryTimeOff_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void txtEntryCategory_KeyPress(object sender, KeyPressEventArgs e)
		{
			ThisFormTxtEntryKeypressGeneric(sender, e);
		}

		private void voiceNavigationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// fileTimer stays disabled for the whole modal dialog and is re-enabled only after
			// ShowDialog returns.
			fileTimer.Enabled = false;
			new frmVoiceNavigation().ShowDialog();
			fileTimer.Enabled = true;
		}

		private void statisticsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			fileTimer.Enabled = false;
			new frmStatistics().ShowDialog();
			fileTimer.Enabled = true;
		}

		private void frequencyPrivilegesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// These windows open modeless with Show, so fileTimer keeps running while they are
			// open.
			new frmFrequencyPrivileges().Show();
		}

		private void txtEntryCountryWorked_TextChanged(object sender, EventArgs e)
		{
		}

		private void countryListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new frmCountryList().Show();
		}

		private void graphToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			new frmGraph().Show();
		}

		private void mapToolStripMenuItem1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each call counts one registration attempt. After the third attempt that still leaves the
		/// status unregistered, the program closes.
		/// </summary>
		private void registerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			fileTimer.Enabled = false;
			SoftwareRegisterIterationCounter++;
			// Any status string other than "4.1" goes straight to the registration dialog. "4.1"
			// instead triggers the "already registered" prompt, whose default button is No.
			if (Variables.userPasswordStatus != "4.1")
			{
				new frmSplash().ShowDialog();
				UpdateTitleBar();
			}
			else if (MessageBox.Show("This software is already registered.  If you would like to update the software for a new callsign, please click Yes.  Otherwise, click No.\r\n\r\nProceeding will temporarily place this program in an unregistered status until you enter your new callsign and a new, valid password for the callsign you wish to register!\r\n\r\nPlease be sure you have already received a NEW password for the callsign you wish to register from us before continuing.  Otherwise, you will revert to the 30 contact limit.\r\n\r\nOnly click Yes if you are sure you wish to proceed!", "Software Already Registered!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				new frmSplash().ShowDialog();
				UpdateTitleBar();
			}
			// For example, the counter reaches 3 on the third attempt. If the status is still not
			// "4.1", the user is told to restart, and CloseForm1Routine runs before the form is
			// disposed and the application exits.
			if (SoftwareRegisterIterationCounter > 2 && Variables.userPasswordStatus != "4.1")
			{
				MessageBox.Show("There were too many invalid attempts.  Please restart this program to try again.", "Please Resart to Try Again", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				CloseForm1Routine();
				Dispose();
				Application.Exit();
			}
			// A successful registration resets the counter, so later attempts start counting from
			// zero again.
			if (Variables.userPasswordStatus == "4.1")
			{
				SoftwareRegisterIterationCounter = 0;
			}
			fileTimer.Enabled = true;
		}

		private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}

		/// <summary>
		/// The class is validated only when the field is left with text in it, so an empty field
		/// passes without a check.
		/// </summary>
		private void txtEntryClass_Leave(object sender, EventArgs e)
		{
			if (txtEntryClass.TextLength > 0)
			{
				CheckClass();
			}
		}

		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void btnOpTime_Click(object sender, EventArgs e)
		{
			// This button toggles tracking and changes its caption to show the action the next
			// click will take.
			if (TrackOperatingTime)
			{
				TrackOperatingTime = false;
				btnOpTime.Text = "Start tracking op time";
				// When tracking stops, the date and time-on of the last QSO in the list are
				// appended to the dialogue label. The Count check avoids indexing an empty list.
				if (QSOList.QSOlist.Count > 0)
				{
					lblDialogue.Text = lblDialogue.Text + "Last QSO Logged:\r\n" + QSOList.QSOlist[QSOList.QSOlist.Count - 1].fldDateStr + "\r\n" + QSOList.QSOlist[QSOList.QSOlist.Count - 1].fldTimeOnStr;
				}
			}
			else
			{
				TrackOperatingTime = true;
				btnOpTime.Text = "Stop tracking op time";
				// Starting to track clears the dialogue label, removing the last-QSO note left by
				// a previous stop.
				lblDialogue.Text = "";
			}
			// Focus goes back to the call field so logging can continue from the keyboard.
			txtEntryCall.Focus();
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MiscellaneousFunctions.DisplayHelpAbout();
		}

		private void veiwOnlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("If you are just getting started with FENVIDEX's RAC Contest Log and you need additional help, you'll find the online help resources useful, but please don’t begin there!\r\n\r\nFirst, please enter some test contacts, try some of the settings and see what happens.\r\n\r\nAfter using FENVIDEX's RAC Contest Log for just a few minutes, I hope that you will find the basic features very easy and intuitive.\r\n\r\nThe best way to learn is by experience.  Once you get the feel of the software, you'll likely find that you won't need any additional help at all!\r\n\r\nTo enter a contact, just type the data in the appropriate fields and press enter.\r\n\r\nYou can move from one field to the next by pressing space bar or tab.\r\n\r\nTo edit or delete a contact, just click on it and then click the appropriate command button that appears.\r\n\r\nTo clear all the fields at once, press Esc.\r\n\r\nAfter the contest, to submit your entry, just click File > Write Cabrillo (Contest Submittal) from the menu options, complete the form that appears and e-mail the file that is created.\r\n\r\nAfter experimenting, to clear your test data and start a new contest, click File > New.\r\n\r\nIf you would like to proceed to the online help page now for lots more details, please click Yes.", "Proceed To Online Help?  Much of what you need to know is right here!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Process.Start("http://www.fenvidex.example/help");
			}
		}

		/// <summary>
		/// This rebuilds both multiplier lists from the full QSO list. The country list box and
		/// OtherMultipliers160 are cleared first, so rerunning it does not add duplicates.
		/// </summary>
		private void UpdateMultiplierListsOnLoad()
		{
			FormFunctions.SetClearAllListboxTextItems(this, lstCountryWorked);
			OtherMultiplierLists.OtherMultipliers160.Clear();
			OtherMultiplierLists.OtherMultipliersSections.Clear();
			for (int i = 0; i < QSOList.QSOlist.Count; i++)
			{
				// Only non-null, non-empty countries are added, and each one only once. The
				// Contains check keeps OtherMultipliers160 and the country list box in step with
				// each other.
				if (QSOList.QSOlist[i].fldCountryWorked != null && QSOList.QSOlist[i].fldCountryWorked.Length > 0 && !OtherMultiplierLists.OtherMultipliers160.Contains(QSOList.QSOlist[i].fldCountryWorked))
				{
					OtherMultiplierLists.OtherMultipliers160.Add(QSOList.QSOlist[i].fldCountryWorked);
					FormFunctions.SetAddTextListboxItem(this, lstCountryWorked, QSOList.QSOlist[i].fldCountryWorked);
				}
				int Value = 0;
				// A section multiplier key joins band, contest mode and section text. For example,
				// band "20", mode "CW" and section "ON" give "20CWON", so the same section on
				// another band or mode counts separately.
				string item = QSOList.QSOlist[i].fldBand + QSOList.QSOlist[i].fldModeContest + QSOList.QSOlist[i].fldSPCNum;
				// Only two-character section values that do not parse as an integer are keys. "ON"
				// qualifies, but "12" does not, and neither does a three-character value.
				if (QSOList.QSOlist[i].fldSPCNum != null && QSOList.QSOlist[i].fldSPCNum.Length == 2 && !int.TryParse(QSOList.QSOlist[i].fldSPCNum, out Value) && !OtherMultiplierLists.OtherMultipliersSections.Contains(item))
				{
					OtherMultiplierLists.OtherMultipliersSections.Add(item);
				}
			}
		}

		/// <summary>
		/// This applies the same two rules as UpdateMultiplierListsOnLoad to one record. Both
		/// methods must build keys the same way, or the "new" label check will disagree with the
		/// rebuilt list.
		/// </summary>
		private void UpdateMultiplierListsSingle(VariablesQSORecord qso)
		{
			if (qso.fldCountryWorked != null && qso.fldCountryWorked.Length > 0 && !OtherMultiplierLists.OtherMultipliers160.Contains(qso.fldCountryWorked))
			{
				OtherMultiplierLists.OtherMultipliers160.Add(qso.fldCountryWorked);
				FormFunctions.SetAddTextListboxItem(this, lstCountryWorked, qso.fldCountryWorked);
			}
			int Value = 0;
			string item = qso.fldBand + qso.fldModeContest + qso.fldSPCNum;
			if (qso.fldSPCNum != null && qso.fldSPCNum.Length == 2 && !int.TryParse(qso.fldSPCNum, out Value) && !OtherMultiplierLists.OtherMultipliersSections.Contains(item))
			{
				OtherMultiplierLists.OtherMultipliersSections.Add(item);
			}
		}

		/// <summary>
		/// This prompt is pre-filled with the current CW default. An empty reply keeps the old
		/// value, so clearing the box cannot blank the default.
		/// </summary>
		private void cWToolStripMenuItem_Click(object sender, EventArgs e)
		{
			fileTimer.Enabled = false;
			string rst = Variables.RSTDefaultCW;
			SystemSounds.Beep.Play();
			InputBox.Display("CW RST Default?", "Please enter the RST default you would like to use for CW.", ref rst);
			if (rst.Length > 0)
			{
				Variables.RSTDefaultCW = rst;
			}
			fileTimer.Enabled = true;
		}

		/// <summary>
		/// This is the same prompt-and-keep rule as the CW default, applied to the phone default.
		/// </summary>
		private void phoneToolStripMenuItem_Click(object sender, EventArgs e)
		{
			fileTimer.Enabled = false;
			string rst = Variables.RSTDefaultPH;
			SystemSounds.Beep.Play();
			InputBox.Display("Phone RS Default?", "Please enter the RS default you would like to use for Phone.", ref rst);
			if (rst.Length > 0)
			{
				Variables.RSTDefaultPH = rst;
			}
			fileTimer.Enabled = true;
		}

		/// <summary>
		/// This is the same prompt-and-keep rule, applied to the digital default.
		/// </summary>
		private void digitalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			fileTimer.Enabled = false;
			string rst = Variables.RSTDefaultDIG;
			SystemSounds.Beep.Play();
			InputBox.Display("Digital RST Default?", "Please enter the RST default you would like to use for Digital.", ref rst);
			if (rst.Length > 0)
			{
				Variables.RSTDefaultDIG = rst;
			}
			fileTimer.Enabled = true;
		}

		/// <summary>
		/// MainWorker.SecondFieldEntry runs on every entry to the received-RST field, before any
		/// RST logic, including when the field is then skipped.
		/// </summary>
		private void txtEntryRSTR_Enter(object sender, EventArgs e)
		{
			MainWorker.SecondFieldEntry(this, txtEntryCall, lblDialogue, lblPossibleDuplicates, lblSmallDialogue);
			// The field is handled when RST recording is on, and it is either empty or leaping is
			// off. Otherwise the Tab in the else branch skips it. A filled field with leaping on
			// is therefore passed over.
			if (Variables.RecordRST && (txtEntryRSTR.Text.Length <= 0 || !Variables.LeapOverRSTFields))
			{
				// An empty field gets the default for the current mode's category: CW, PH or DIG.
				// A mode in none of these categories leaves the field empty.
				if (txtEntryRSTR.Text.Length == 0)
				{
					if (RigInterface.PH_CWorDig(Variables.currentMode) == "CW")
					{
						txtEntryRSTR.Text = Variables.RSTDefaultCW;
					}
					if (RigInterface.PH_CWorDig(Variables.currentMode) == "PH")
					{
						txtEntryRSTR.Text = Variables.RSTDefaultPH;
					}
					if (RigInterface.PH_CWorDig(Variables.currentMode) == "DIG")
					{
						txtEntryRSTR.Text = Variables.RSTDefaultDIG;
					}
					// With leaping on, focus moves straight to the next tab-stop control once the
					// default is filled. SelectNextControl does this here instead of a Tab
					// keystroke.
					if (Variables.LeapOverRSTFields)
					{
						SelectNextControl(txtEntryRSTR, true, true, false, true);
					}
				}
				// The sent-RST field is pre-filled at the same time, so it already holds a default
				// when the user reaches it.
				if (txtEntryRSTS.TextLength == 0)
				{
					if (RigInterface.PH_CWorDig(Variables.currentMode) == "CW")
					{
						txtEntryRSTS.Text = Variables.RSTDefaultCW;
					}
					if (RigInterface.PH_CWorDig(Variables.currentMode) == "PH")
					{
						txtEntryRSTS.Text = Variables.RSTDefaultPH;
					}
					if (RigInterface.PH_CWorDig(Variables.currentMode) == "DIG")
					{
						txtEntryRSTS.Text = Variables.RSTDefaultDIG;
					}
				}
			}
			else
			{
				SendKeys.Send("{tab}");
			}
		}

		/// <summary>
		/// This works like the received-RST entry handler, but it does not call SecondFieldEntry.
		/// It also leaps with a queued Tab keystroke instead of SelectNextControl.
		/// </summary>
		private void txtEntryRSTS_Enter(object sender, EventArgs e)
		{
			if (Variables.RecordRST && (txtEntryRSTS.Text.Length <= 0 || !Variables.LeapOverRSTFields))
			{
				if (txtEntryRSTS.Text.Length == 0)
				{
					if (RigInterface.PH_CWorDig(Variables.currentMode) == "CW")
					{
						txtEntryRSTS.Text = Variables.RSTDefaultCW;
					}
					if (RigInterface.PH_CWorDig(Variables.currentMode) == "PH")
					{
						txtEntryRSTS.Text = Variables.RSTDefaultPH;
					}
					if (RigInterface.PH_CWorDig(Variables.currentMode) == "DIG")
					{
						txtEntryRSTS.Text = Variables.RSTDefaultDIG;
					}
					if (Variables.LeapOverRSTFields)
					{
						SendKeys.Send("{tab}");
					}
				}
			}
			else
			{
				SendKeys.Send("{tab}");
			}
		}

		/// <summary>
		/// The menu check mark and Variables.LeapOverRSTFields are always set together, so the menu
		/// shows the current setting.
		/// </summary>
		private void leapOverRSTFieldToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (Variables.LeapOverRSTFields)
			{
				leapOverRSTFieldToolStripMenuItem.Checked = false;
				Variables.LeapOverRSTFields = false;
			}
			else
			{
				leapOverRSTFieldToolStripMenuItem.Checked = true;
				Variables.LeapOverRSTFields = true;
			}
		}

		private void recordRSTToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Turning RST recording off also turns leaping off and disables its menu item, since
			// leaping only applies while RST is recorded. Turning recording back on enables the
			// item but leaves leaping off.
			if (Variables.RecordRST)
			{
				Variables.RecordRST = false;
				recordRSTToolStripMenuItem.Checked = false;
				leapOverRSTFieldToolStripMenuItem.Checked = false;
				Variables.LeapOverRSTFields = false;
				leapOverRSTFieldToolStripMenuItem.Enabled = false;
			}
			else
			{
				Variables.RecordRST = true;
				recordRSTToolStripMenuItem.Checked = true;
				leapOverRSTFieldToolStripMenuItem.Enabled = true;
			}
		}

		/// <summary>
		/// lblNew shows only when the typed section is a known section abbreviation not yet worked
		/// on the current band and mode. The label is hidden first so that every other outcome
		/// leaves it hidden.
		/// </summary>
		private void CheckForNewLabelDisplay()
		{
			FormFunctions.SetControlVisibility(this, lblNew, Status: false);
			// Fewer than two characters cannot be a complete section, so nothing more is checked.
			if (FormFunctions.ReadControlTextLength(this, txtEntrySpcNum) > 1)
			{
				// The key is built the same way as the section multiplier list, but from the
				// current band and mode category rather than from a stored record. It matches a
				// stored key only when RigInterface.PH_CWorDig returns the same mode text that
				// records hold in fldModeContest.
				string item = Variables.currentBand + RigInterface.PH_CWorDig(Variables.currentMode) + txtEntrySpcNum.Text;
				bool worked = false;
				int i = 0;
				while (true)
				{
					if (i < OtherMultiplierLists.OtherMultipliersSections.Count)
					{
						// A match means this section is already worked on this band and mode, so
						// the search stops and the label stays hidden.
						if (item == OtherMultiplierLists.OtherMultipliersSections[i])
						{
							worked = true;
							break;
						}
						i++;
						continue;
					}
					break;
				}
				if (!worked)
				{
					int j = 0;
					while (true)
					{
						// Only the first MainWorker.SectionCounter entries of lblSecAbbr are
						// searched. Text that is not one of them, such as a partly typed value,
						// never shows the label.
						if (j < MainWorker.SectionCounter)
						{
							if (MainWorker.lblSecAbbr[j] == txtEntrySpcNum.Text)
							{
								FormFunctions.SetControlVisibility(this, lblNew, Status: true);
								break;
							}
							j++;
							continue;
						}
						break;
					}
				}
			}
		}

		private void txtEntrySpcNum_TextChanged(object sender, EventArgs e)
		{
			CheckForNewLabelDisplay();
			// Each change also refreshes the bearing and distance labels from the section and
			// country. Setting the bearing label then fires lblFormBearing_TextChanged.
			MiscellaneousFunctions.StateAndSectionLatLong(txtEntrySpcNum.Text, txtEntryCountryWorked.Text, lblFormBearing, lblFormMiles);
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			EscReset();
		}

		/// <summary>
		/// While CW repeat is on, this timer polls the keyer every 50 ms. The interval is forced
		/// back to 50 on each tick whatever it was started with.
		/// </summary>
		private void tmrWinkeyStatus_Tick(object sender, EventArgs e)
		{
			try
			{
				if (tmrWinkeyStatus.Interval != 50)
				{
					tmrWinkeyStatus.Interval = 50;
				}
				// If repeat has been switched off, polling stops and no further repeat is
				// scheduled.
				if (!CW.RepeatOn)
				{
					tmrWinkeyStatus.Enabled = false;
				}
				else if (Winkey.WKStatus == 0)
				{
					tmrWinkeyStatus.Enabled = false;
					LooptimerDelay.Interval = Convert.ToInt32(CW.RepeatDelay * 1000.0);
					LooptimerDelay.Enabled = true;
				}
			}
			catch
			{
			}
		}

		private void lblBand_Click(object sender, EventArgs e)
		{
		}

		private void txtEntrySection_Enter(object sender, EventArgs e)
		{
			// Both the operator's class and the entered class are checked for a final "D". For
			// example, "2D" against "1D" triggers the beep and the warning. Entry is still
			// allowed, since this only sets a message.
			if (Variables.userClass.Length > 0 && txtEntryClass.TextLength > 0 && Variables.userClass.Substring(Variables.userClass.Length - 1) == "D" && txtEntryClass.Text.Substring(txtEntryClass.TextLength - 1) == "D")
			{
				SystemSounds.Beep.Play();
				lblDialogue.Text = "Delta stations (stations on commercial power) are not allowed to work other Delta stations.\r\n\r\nYou can work all other classes!";
			}
		}

		private void tmrTCPCheckRequest_Tick(object sender, EventArgs e)
		{
			// Only a network client in TCP logging mode sends the check request on each tick. A
			// server or standalone instance sends nothing.
			if (NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient)
			{
				NBaC.SendFromClientToServer("<BOR><NTWK><CHECK>");
			}
		}

		private void TellTCPClientsAboutFileChange()
		{
			// Only the server side broadcasts. The message carries the current contact count and
			// the last loaded primary-key increment, so clients can compare them with their own
			// copies.
			if (NetworkLogging.TCPNetworkLogging && !NetworkLogging.TCPNetworkClient)
			{
				NBaC.SendFromServerToClients("<BOR><NTWK><FROM>" + NetworkBandAndChat.thisClientName + "</FROM><TRANSACTION>CHECK</TRANSACTION><XMLDATA><COUNT>" + MainWorker.CCounter + "</COUNT><LAST>" + MainWorker.LastLoadedPrimaryKeyNumberIncrement + "</LAST></XMLDATA><EOR>");
			}
		}

		private void donateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SystemSounds.Beep.Play();
			if (MessageBox.Show("In response to the often asked question, for which Jamie and I are extremely grateful...\r\n\r\n'I know your upgrades are free, but I also realize how much time and effort coding enhancements and new programs takes and that your pricing policy doesn't fully reflect that. Can I send you something to show my appreciation for your continued efforts?'\r\n\r\nYes, thanks so much, your continued support in any amount is very welcome and deeply appreciated!\r\n\r\nPlease click Yes to easily donate on line, or send cash, a check or money order, payable to Telvalin Inc. to:\r\n\r\nAlex Morgan, FENVIDEX\r\n100 Example Rd\r\nSpringfield, ST, 00000-0000\r\n\r\nThanks so much for your continued support!", "Thanks so much for your continued support!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Process.Start("http://www.fenvidex.example/donations.html");
			}
		}

		private void lvDXSpot_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Pressing Enter in the spot list acts as a click. Marking the key handled stops it
			// from being processed any further.
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				lvDXSpot_Click(sender, e);
			}
		}

		/// <summary>
		/// These labels act as shortcuts to the band menu items, so clicking one does the same as
		/// choosing that band from the menu.
		/// </summary>
		private void label19_Click(object sender, EventArgs e)
		{
			mnuBand160_Click(sender, e);
		}

		private void label20_Click(object sender, EventArgs e)
		{
			mnuBand80_Click(sender, e);
		}

		private void label22_Click(object sender, EventArgs e)
		{
			mnuBand40_Click(sender, e);
		}

		private void label23_Click(object sender, EventArgs e)
		{
			mnuBand20_Click(sender, e);
		}

		private void label24_Click(object sender, EventArgs e)
		{
			mnuBand15_Click(sender, e);
		}

		private void label25_Click(object sender, EventArgs e)
		{
			mnuBand10_Click(sender, e);
		}

		private void label26_Click(object sender, EventArgs e)
		{
			mnuBand6_Click(sender, e);
		}

		private void label27_Click(object sender, EventArgs e)
		{
			mnuBand2_Click(sender, e);
		}

		private void webUploadContestStatusToolStripMenuItem_Click(object sender, EventArgs e)
		{
			fileTimer.Enabled = false;
			new frmWebContestUploaderOther().ShowDialog();
			fileTimer.Enabled = true;
		}

		private void qSOsHrRateThisPCOnlyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The check mark is toggled by hand, and the rate labels are refreshed at once so they
			// reflect the new setting.
			if (!qSOsHrRateThisPCOnlyToolStripMenuItem.Checked)
			{
				qSOsHrRateThisPCOnlyToolStripMenuItem.Checked = true;
			}
			else
			{
				qSOsHrRateThisPCOnlyToolStripMenuItem.Checked = false;
			}
			UpdateTimeLabels();
		}

		private void lblFormBearing_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// The label text is assumed to be "Bearing: " followed by a number, and the number
				// starts at index 9. For example, "Bearing: 45" parses 45.0 and is rewritten with
				// compass letters.
				if (Variables.BearingAsCompassPoint && lblFormBearing.Text.Length > 8)
				{
					double bearing = 0.0;
					// Rewriting the label fires this handler again. The letters then fail
					// TryParse, so the second call changes nothing and the recursion ends.
					if (double.TryParse(lblFormBearing.Text.Substring(9, lblFormBearing.Text.Length - 9), out bearing))
					{
						FormFunctions.SetTextToControl(this, lblFormBearing, "Bearing: " + MiscellaneousFunctions.ConvertBearingToLetters(bearing), 0, ColorToggle: true);
					}
				}
			}
			catch
			{
			}
		}

		private void superCheckPartialToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new frmSuperCPSettings().ShowDialog();
			// After the settings dialog closes, a separate results window owned by this form
			// opens. This happens only if SCP is enabled, set to use a separate form, and not
			// already shown.
			if (!SuperCheckPartial.currentlyShowingForm && SuperCheckPartial.SCPEnabled && SuperCheckPartial.showResultsOnSeperateForm)
			{
				new frmSCP(txtEntryCall)
				{
					Owner = this
				}.Show();
				// Focus returns to the call field so typing can continue while the results window
				// stays open.
				txtEntryCall.Focus();
			}
		}

		private void widthsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Are you sure that you want to reset your column widths to default?", "Are You Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				// The save flag is cleared whenever the reset is confirmed, even if no width file
				// exists.
				NeedToSaveColumnWidth = false;
				// The restart notice appears only when a saved width file was actually deleted.
				if (ApplicationPath.FileExists(MainWorker.userPathSettings + "\\MainListColumnWidth.xml"))
				{
					ApplicationPath.DeleteFile(MainWorker.userPathSettings + "\\MainListColumnWidth.xml");
					MessageBox.Show("Please close and restart this program to complete the default reset.", "Please Close and Restart", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		private void orderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Declining the reset, or having no saved order file, does nothing and shows no
			// message.
			if (MessageBox.Show("Are you sure that you want to reset your column order to default?", "Are You Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes && ApplicationPath.FileExists(MainWorker.userPathSettings + "\\MainListColumnOrder.xml"))
			{
				ApplicationPath.DeleteFile(MainWorker.userPathSettings + "\\MainListColumnOrder.xml");
				MessageBox.Show("Please close and restart this program to complete the default reset.", "Please Close and Restart", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void Form1_ResizeBegin(object sender, EventArgs e)
		{
			FormResize.UserManualResizeBegin(this);
		}
	}
}
