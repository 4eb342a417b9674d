/*
 * Lists the DX spots whose frequency falls in the current band, lowest first, and lets a click on
 * one tune the rig and fill the main window's entry fields. Refresh rebuilds both the shown list
 * and the list box rows from DXSpotsList, and the click handler finds its spot by the selected
 * row's index, so the two must stay in step. The constructor keeps the main window's text boxes,
 * and the click hands back by calling the owner, which must be a Form1.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// The spots of the current band by frequency; a click fills the main window's fields with
    /// the spot, tunes the rig and hands back to the main window.
    /// </summary>
    public class frmBandMap : Form
    {
        internal ListBox lstSpots;
        internal CheckBox chkShowOnStart;
        private TextBox call;
        private TextBox frequency;
        private TextBox band;
        private TextBox mode;
        // Cleared on a click, since they belong to the previous station.
        private TextBox[] others;
        /// <summary>
        /// Kept in the same order as the rows of lstSpots, so a selected index picks its spot; each
        /// Refresh replaces it.
        /// </summary>
        private List<VariablesDXSpotRecord> shown = new List<VariablesDXSpotRecord>();

        public frmBandMap(TextBox call, TextBox frequency, TextBox date, TextBox timeOn, TextBox band, TextBox mode, TextBox name, TextBox comments, TextBox state, TextBox county)
        {
            InitializeComponent();
            this.call = call;
            this.frequency = frequency;
            this.band = band;
            this.mode = mode;
            others = new[] { timeOn, name, comments, state, county };
            chkShowOnStart.Checked = Variables.ShowBandMapOnStart;
            Refresh();
        }

        private void InitializeComponent()
        {
            lstSpots = new ListBox();
            chkShowOnStart = new CheckBox();
            SuspendLayout();
            // 
            // lstSpots
            // 
            lstSpots.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lstSpots.Font = new Font("Courier New", 11F);
            lstSpots.Location = new Point(0, 0);
            lstSpots.Size = new Size(360, 420);
            lstSpots.Click += new EventHandler(lstSpots_Click);
            // 
            // chkShowOnStart
            // 
            chkShowOnStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkShowOnStart.Location = new Point(8, 428);
            chkShowOnStart.Size = new Size(200, 20);
            chkShowOnStart.Text = "Show on start";
            chkShowOnStart.CheckedChanged += new EventHandler(chkShowOnStart_CheckedChanged);
            // 
            // frmBandMap
            // 
            ClientSize = new Size(360, 452);
            Controls.Add(lstSpots);
            Controls.Add(chkShowOnStart);
            ResumeLayout(false);
        }

        public override void Refresh()
        {
            // Only spots whose band from BandFromFrequency equals the current band are kept,
            // sorted by their frequency as a number rather than as text.
            shown = DXSpotsList.DXSpotslist.Where(d => BandSectionStateLookup.BandFromFrequency(d.dxFrequency) == Variables.currentBand).OrderBy(d => double.Parse(d.dxFrequency)).ToList();
            lstSpots.Items.Clear();
            foreach (VariablesDXSpotRecord d in shown)
            {
                // Padding the frequency to 10 characters and the call to 12, in a fixed-width
                // font, lines the columns up; longer values push the rest right.
                lstSpots.Items.Add(d.dxFrequency.PadRight(10) + d.dxCall.PadRight(12) + d.dxComments);
            }
            Text = "Band Map - " + Variables.currentBand;
            base.Refresh();
        }

        private void lstSpots_Click(object sender, EventArgs e)
        {
            if (lstSpots.SelectedIndex < 0)
            {
                return;
            }
            VariablesDXSpotRecord d = shown[lstSpots.SelectedIndex];
            double MHz = double.Parse(d.dxFrequency);
            // The rig is tuned only while it is being polled; the fields below are filled either
            // way.
            if (RigInterface.PollingRig)
            {
                RigInterface.ChangeFrequency(MHz, true);
            }
            foreach (TextBox t in others)
            {
                t.Text = "";
            }
            // As a click on the spot list: CW below the phone segment, else SSB; 160 keeps its mode.
            Variables.currentBand = BandSectionStateLookup.BandFromFrequency(d.dxFrequency);
            if (Variables.currentBand != "160")
            {
                Variables.currentMode = RigInterface.DetermineMode(MHz, "SSB");
            }
            band.Text = Variables.currentBand;
            mode.Text = Variables.currentMode;
            call.Text = d.dxCall;
            // "N5" gives five decimal places, so 14.025 is shown as "14.02500".
            frequency.Text = MHz.ToString("N5");
            ((Form1)Owner).CompletedBandMapClicking();
        }

        private void chkShowOnStart_CheckedChanged(object sender, EventArgs e)
        {
            Variables.ShowBandMapOnStart = chkShowOnStart.Checked;
        }
    }
}
