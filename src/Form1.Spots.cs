/*
 * The spot side of the main form. Cluster and network lines reach TCPDataHasArrived on the form's
 * thread. "DX de" lines are relayed to network clients, parsed into DXSpotsList and checked
 * against needs and the watch list, and then ListSpots redraws everything. ListSpots ages old
 * spots out, refills lvDXSpot newest first, colours the sections the spots need and refreshes
 * every owned form. A one-minute timer keeps the ageing going, and after each logged contact
 * AfterLoggingSpots can spot it and move to the newest unworked spot.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        // Spots older than this many minutes leave the list.
        private const int SpotLifeMinutes = 30;
        /// <summary>
        /// Its interval and Tick handler are set in ShowSpotControls; later calls there only switch
        /// it on or off.
        /// </summary>
        private Timer tmrSpotAge = new Timer();

        private void ShowSeparateDXForm()
        {
            frmLargeDXSpots frmLargeDXSpotsObj = new frmLargeDXSpots(lvDXSpot, lvDXSpot_Click);
            // As an owned form it is refreshed by each ListSpots, so it follows the list.
            frmLargeDXSpotsObj.Owner = this;
            frmLargeDXSpotsObj.Show();
        }

        // A spot set the band and mode; the menus, labels and section colours follow them.
        internal void CompletedBandMapClicking()
        {
            SelectBand(Variables.currentBand);
            SelectMode(Variables.currentMode);
            ListSpots();
            txtEntryCall.Focus();
        }

        // The spot list and its age check run while spotting is on; the menu checks follow.
        internal void ShowSpotControls(bool on)
        {
            // The column check makes this setup run once; a second Tick subscription would list
            // the spots twice each minute.
            if (lvDXSpot.Columns.Count == 0)
            {
                lvDXSpot.Columns.Add("Time", 45);
                lvDXSpot.Columns.Add("Call", 70);
                lvDXSpot.Columns.Add("Freq", 60);
                lvDXSpot.Columns.Add("Comment", 200);
                tmrSpotAge.Interval = 60000;
                tmrSpotAge.Tick += new EventHandler(tmrSpotAge_Tick);
            }
            lvDXSpot.Visible = on;
            label31.Visible = on;
            btnSpotLast.Visible = on;
            tmrSpotAge.Enabled = on;
            // The checks mirror static flags, so the menu toggles call this with the list's
            // current visibility just to update them.
            spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Checked = TelnetWorker.SpotOnEntry;
            jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Checked = TelnetWorker.JumpToNextSpotOnEntry;
        }

        private void tmrSpotAge_Tick(object sender, EventArgs e)
        {
            ListSpots();
        }

        // A line from the cluster or the network, on the form's thread.
        internal void TCPDataHasArrived(string line)
        {
            // Network messages are handled first; other lines that are not spots are ignored.
            if (line.StartsWith("<BOR><NTWK>"))
            {
                NetworkDataHasArrived(line);
            }
            else if (line.StartsWith("DX de"))
            {
                // The relay comes before parsing, so clients get the line even when ParseSpotLine
                // rejects it here.
                RelaySpotToClients(line);
                SpotHasArrived(line);
            }
        }

        private void SpotHasArrived(string line)
        {
            VariablesDXSpotRecord dx = TelnetWorker.ParseSpotLine(line);
            // A line the parser can't read yields null and never reaches the list.
            if (dx == null)
            {
                return;
            }
            DXSpotsList.DXSpotslist.Add(dx);
            NeededSpotCheck(dx);
            string watch = WatchList.SearchWatchList(dx.dxCall);
            if (watch.Length > 0)
            {
                lblDialogue.Text = dx.dxCall + " is spotted on " + dx.dxFrequency + ": " + watch;
            }
            ListSpots();
        }

        // Ages the spots out, lists them newest first, colours the sections they need and
        // redraws the spot forms.
        private void ListSpots()
        {
            DateTime now = GetAndSetSystemTime.GetCurrentSystemDateAndTimeFormatted();
            // Walking backwards keeps RemoveAt from skipping the spot after a removed one.
            for (int i = DXSpotsList.DXSpotslist.Count - 1; i >= 0; i--)
            {
                VariablesDXSpotRecord dx = DXSpotsList.DXSpotslist[i];
                int minutes;
                // The first four characters are read as HHMM; text that does not parse leaves 0,
                // which is taken as 0000.
                int.TryParse(dx.dxTime.Substring(0, 4), out minutes);
                // Minutes since the spot's UTC time, across midnight; a time a little ahead of
                // this clock comes out near 1440 and is kept.
                int age = (now.Hour * 60 + now.Minute - minutes / 100 * 60 - minutes % 100 + 1440) % 1440;
                // The 720 cap treats anything over twelve hours as a time just ahead of this
                // clock, so such spots are kept.
                if (age > SpotLifeMinutes && age <= 720)
                {
                    DXSpotsList.DXSpotslist.RemoveAt(i);
                    RemoveOldSpotCheck(dx.dxComments);
                }
            }
            lvDXSpot.Items.Clear();
            // Spots are appended as they arrive, so listing from the end puts the newest at the
            // top.
            for (int i = DXSpotsList.DXSpotslist.Count - 1; i >= 0; i--)
            {
                VariablesDXSpotRecord dx = DXSpotsList.DXSpotslist[i];
                lvDXSpot.Items.Add(new ListViewItem(new[] { dx.dxTime, dx.dxCall, dx.dxFrequency, dx.dxComments }));
            }
            ColorNeededSpots();
            foreach (Form f in OwnedForms)
            {
                f.Refresh();
            }
        }

        // A section named in a spot's comment and not yet worked on that spot's band takes the
        // needed-spot colour.
        private void ColorNeededSpots()
        {
            foreach (VariablesDXSpotRecord dx in DXSpotsList.DXSpotslist)
            {
                string band = BandSectionStateLookup.BandFromFrequency(dx.dxFrequency);
                for (int i = 0; i < MainWorker.SectionCounter; i++)
                {
                    Label lbl = MainWorker.lblSecCtl[i];
                    // The name test picks only the label for the spot's own band. Only a label
                    // still in the remaining colour changes, so sections already worked keep their
                    // colour.
                    if (lbl.Name == "lblSec" + band + MainWorker.lblSecAbbr[i] && lbl.ForeColor == Variables.MultiplierColorRemaining && StringFunctions.InStringSpaceBeginningEndCheck(dx.dxComments.ToUpper(), MainWorker.lblSecAbbr[i]))
                    {
                        lbl.ForeColor = Variables.MultiplierColorNeededSpot;
                    }
                }
            }
        }

        // Sends "DX <kHz> <call> <section>" to the cluster.
        private void SpotContact(VariablesQSORecord qso)
        {
            double MHz;
            // The contact's frequency is held in MHz; no contact, text that is not a number, or
            // zero stops here with a message.
            if (qso == null || !double.TryParse(qso.fldFrequency, out MHz) || MHz <= 0)
            {
                lblDialogue.Text = "There is no contact with a frequency to spot.";
                return;
            }
            // Example: 14.025 MHz becomes "14025.0"; the invariant culture keeps a dot as the
            // decimal mark whatever the locale.
            string kHz = (MHz * 1000).ToString("0.0", CultureInfo.InvariantCulture);
            // Trim drops the trailing space when the contact has no section. A false return from
            // Send is reported as a cluster that is not connected.
            if (MainWorker.telnetWorker.Send(("DX " + kHz + " " + qso.fldCall + " " + qso.fldSPCNum).Trim()))
            {
                lblDialogue.Text = qso.fldCall + " spotted on " + kHz + ".";
            }
            else
            {
                lblDialogue.Text = "The DX cluster is not connected, so " + qso.fldCall + " was not spotted.";
            }
        }

        // After a contact is logged: spot it, and jump to the newest spot not yet worked on its
        // band, as the DX Spotting menu says.
        private void AfterLoggingSpots(VariablesQSORecord qso)
        {
            if (TelnetWorker.SpotOnEntry)
            {
                SpotContact(qso);
            }
            if (TelnetWorker.JumpToNextSpotOnEntry)
            {
                // The list is newest first, so the first spot whose call has no logged contact on
                // that spot's band is the newest unworked one. It is then selected and handled as
                // if clicked.
                foreach (ListViewItem item in lvDXSpot.Items)
                {
                    string band = BandSectionStateLookup.BandFromFrequency(item.SubItems[2].Text);
                    if (!QSOList.QSOlist.Any(q => q.fldCall == item.SubItems[1].Text && q.fldBand == band))
                    {
                        lvDXSpot.SelectedItems.Clear();
                        item.Selected = true;
                        lvDXSpot_Click(lvDXSpot, EventArgs.Empty);
                        break;
                    }
                }
            }
        }

        private void btnSpotLast_Click(object sender, EventArgs e)
        {
            // On an empty log LastOrDefault gives null, and SpotContact shows its message for
            // that.
            SpotContact(QSOList.QSOlist.LastOrDefault());
            txtEntryCall.Focus();
        }

        // A click on the rig's frequency opens the form that changes it.
        private void lblUserFrequency_Click(object sender, EventArgs e)
        {
            frmFrequencyChange frmFrequencyChangeObj = new frmFrequencyChange(txtEntryCall);
            frmFrequencyChangeObj.Owner = this;
            frmFrequencyChangeObj.Show();
        }

        private void dXSpottingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item only opens its submenu.
        }

        private void bandMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBandMap frmBandMapObj = new frmBandMap(txtEntryCall, txtEntryFrequency, txtEntryDate, txtEntryTimeOn, txtEntryBand, txtEntryMode, txtEntryNameR, txtEntryComments, txtEntryState, txtEntryCountyR);
            frmBandMapObj.Owner = this;
            frmBandMapObj.Show();
        }

        private void largeDXSpotsFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSeparateDXForm();
        }

        private void spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is toggled and the menu checks are then redrawn from it.
            TelnetWorker.SpotOnEntry = !TelnetWorker.SpotOnEntry;
            ShowSpotControls(lvDXSpot.Visible);
        }

        private void jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the spot toggle: flip the flag, then refresh the checks without changing the
            // list's visibility.
            TelnetWorker.JumpToNextSpotOnEntry = !TelnetWorker.JumpToNextSpotOnEntry;
            ShowSpotControls(lvDXSpot.Visible);
        }

        private void dXSpotsSummaryGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Owned like the other spot forms, so ListSpots refreshes it too.
            frmDXSpotsGraph frmDXSpotsGraphObj = new frmDXSpotsGraph();
            frmDXSpotsGraphObj.Owner = this;
            frmDXSpotsGraphObj.Show();
        }
    }
}
