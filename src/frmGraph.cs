/*
 * Counts the log's contacts by UTC hour and shows them as a bar chart with a one-line summary. The
 * constructor builds the controls and then counts, filling ContactsPerHour and the summary label.
 * The panel's Paint handler only reads that dictionary, so the counts stay fixed while the window
 * is open. Each hour between the first and last contact that has no contacts gets a zero entry, so
 * each bar stands for one clock hour, in order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// Contacts in each UTC hour of the log, drawn as bars from the first contact's hour to the
    /// last one's. Hours with no contacts are kept, so gaps in operating show as gaps.
    /// </summary>
    public class frmGraph : Form
    {
        internal Panel pnlGraph;
        internal Label lblSummary;
        /// <summary>
        /// Keyed by the start of each hour. Being sorted, it yields hours from earliest to latest,
        /// and both the gap filling and the drawing rely on that order.
        /// </summary>
        internal SortedDictionary<DateTime, int> ContactsPerHour = new SortedDictionary<DateTime, int>();

        public frmGraph()
        {
            InitializeComponent();
            CountContactsPerHour();
        }

        private void InitializeComponent()
        {
            pnlGraph = new Panel();
            lblSummary = new Label();
            SuspendLayout();
            // 
            // pnlGraph
            // 
            pnlGraph.BackColor = Color.White;
            pnlGraph.BorderStyle = BorderStyle.FixedSingle;
            pnlGraph.Location = new Point(12, 12);
            pnlGraph.Name = "pnlGraph";
            pnlGraph.Size = new Size(760, 340);
            pnlGraph.Paint += new PaintEventHandler(pnlGraph_Paint);
            // 
            // lblSummary
            // 
            lblSummary.Location = new Point(12, 360);
            lblSummary.Name = "lblSummary";
            lblSummary.Size = new Size(760, 24);
            // 
            // frmGraph
            // 
            ClientSize = new Size(784, 392);
            Controls.Add(pnlGraph);
            Controls.Add(lblSummary);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmGraph";
            Text = "Contacts per Hour (UTC)";
            ResumeLayout(false);
        }

        private void CountContactsPerHour()
        {
            DateTime t;
            foreach (VariablesQSORecord q in QSOList.QSOlist)
            {
                // A contact without a valid date and time is left out of the graph.
                if (DateTime.TryParseExact(q.fldDateStr + " " + q.fldTimeOnStr, "yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
                {
                    // Drops the minutes, so 14:37 on a day becomes 14:00 on the same day.
                    DateTime hour = t.Date.AddHours(t.Hour);
                    ContactsPerHour[hour] = ContactsPerHour.ContainsKey(hour) ? ContactsPerHour[hour] + 1 : 1;
                }
            }
            if (ContactsPerHour.Count == 0)
            {
                lblSummary.Text = "There are no contacts with a valid date and time to graph.";
                return;
            }
            // Chosen before the zero hours are added. OrderByDescending keeps the dictionary's
            // hour order among equal counts, so a tie goes to the earliest hour.
            KeyValuePair<DateTime, int> best = ContactsPerHour.OrderByDescending(h => h.Value).First();
            // Steps hour by hour from the first key to the last and adds 0 for each missing hour.
            // Contacts at 10:15, 10:40 and 13:05 give 10:00=2 and 13:00=1, then 11:00 and 12:00 at
            // 0, so the summary reads 3 contacts in 4 hour(s), best 10:00 with 2.
            for (DateTime h = ContactsPerHour.Keys.First(); h < ContactsPerHour.Keys.Last(); h = h.AddHours(1))
            {
                if (!ContactsPerHour.ContainsKey(h))
                {
                    ContactsPerHour[h] = 0;
                }
            }
            lblSummary.Text = ContactsPerHour.Values.Sum().ToString("N0") + " contacts in " + ContactsPerHour.Count + " hour(s).  Best hour: " + best.Key.ToString("yyyy/MM/dd HH:00") + " UTC with " + best.Value + " contacts.";
        }

        private void pnlGraph_Paint(object sender, PaintEventArgs e)
        {
            if (ContactsPerHour.Count == 0)
            {
                return;
            }
            int max = ContactsPerHour.Values.Max();
            // Each hour gets an equal slice of the panel width. Bars are inset by one pixel on
            // each side but are never narrower than one pixel.
            float width = (float)pnlGraph.ClientSize.Width / ContactsPerHour.Count;
            // Room above the tallest bar for its count and below the bars for the hour.
            float top = 16;
            float height = pnlGraph.ClientSize.Height - top - 18;
            int i = 0;
            foreach (KeyValuePair<DateTime, int> hour in ContactsPerHour)
            {
                // Float arithmetic scales the busiest hour to the full height, and an hour with
                // zero contacts gets a zero-height bar.
                float bar = height * hour.Value / max;
                float x = i * width;
                e.Graphics.FillRectangle(Brushes.SteelBlue, x + 1, top + height - bar, Math.Max(width - 2, 1), bar);
                // Labels only while a bar is wide enough to hold them.
                if (width >= 22)
                {
                    e.Graphics.DrawString(hour.Value.ToString(), Font, Brushes.Black, x + 2, top + height - bar - 15);
                    e.Graphics.DrawString(hour.Key.ToString("HH"), Font, Brushes.Black, x + 2, top + height + 2);
                }
                i++;
            }
        }
    }
}
