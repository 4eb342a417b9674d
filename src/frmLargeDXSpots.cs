/*
 * Mirrors the main window's spot list in a larger font and passes a click on a row back to the
 * main list. The source list and its click handler come in through the constructor. Refresh
 * rebuilds the rows from the source's texts, and a click selects the row at the same index in the
 * source before calling the handler.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// The main window's spot list in a large window of its own; a click on a spot acts as a
    /// click on the same spot in the main window.
    /// </summary>
    public class frmLargeDXSpots : Form
    {
        internal ListView lvSpots;
        internal CheckBox chkShowOnStart;
        private ListView spots;
        private EventHandler spotClick;

        public frmLargeDXSpots(ListView spots, EventHandler spotClick)
        {
            InitializeComponent();
            this.spots = spots;
            this.spotClick = spotClick;
            // Setting Checked raises CheckedChanged, which only writes the same value back.
            chkShowOnStart.Checked = Variables.ShowSeparateDXFormOnStart;
            // Refresh is overridden, so this call fills the rows; spots must already be set before
            // it runs.
            Refresh();
        }

        private void InitializeComponent()
        {
            lvSpots = new ListView();
            chkShowOnStart = new CheckBox();
            SuspendLayout();
            // 
            // lvSpots
            // 
            lvSpots.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvSpots.Columns.Add("Time", 80);
            lvSpots.Columns.Add("Call", 140);
            lvSpots.Columns.Add("Freq", 120);
            lvSpots.Columns.Add("Comment", 360);
            lvSpots.Font = new Font("Arial", 16F, FontStyle.Bold);
            lvSpots.FullRowSelect = true;
            lvSpots.Location = new Point(0, 0);
            lvSpots.MultiSelect = false;
            lvSpots.Size = new Size(720, 420);
            lvSpots.View = View.Details;
            lvSpots.Click += new EventHandler(lvSpots_Click);
            // 
            // chkShowOnStart
            // 
            chkShowOnStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkShowOnStart.Location = new Point(8, 428);
            chkShowOnStart.Size = new Size(200, 20);
            chkShowOnStart.Text = "Show on start";
            chkShowOnStart.CheckedChanged += new EventHandler(chkShowOnStart_CheckedChanged);
            // 
            // frmLargeDXSpots
            // 
            ClientSize = new Size(720, 452);
            Controls.Add(lvSpots);
            Controls.Add(chkShowOnStart);
            Text = "DX Spots";
            ResumeLayout(false);
        }

        public override void Refresh()
        {
            lvSpots.Items.Clear();
            foreach (ListViewItem item in spots.Items)
            {
                // New items from the texts: under Mono a clone keeps the small list's row layout.
                lvSpots.Items.Add(new ListViewItem(item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()));
            }
            base.Refresh();
        }

        private void lvSpots_Click(object sender, EventArgs e)
        {
            if (lvSpots.SelectedIndices.Count > 0)
            {
                // Row i here is row i of the main list as it stood at the last Refresh. Clearing
                // the selection first leaves only that one spot selected. The main list is passed
                // as sender, so the handler sees what a click in the main window would give it.
                spots.SelectedItems.Clear();
                spots.Items[lvSpots.SelectedIndices[0]].Selected = true;
                spotClick(spots, e);
            }
        }

        private void chkShowOnStart_CheckedChanged(object sender, EventArgs e)
        {
            Variables.ShowSeparateDXFormOnStart = chkShowOnStart.Checked;
        }
    }
}
