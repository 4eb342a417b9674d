using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// Contacts, points and multipliers for each band and mode group of the log, then the totals
    /// and the claimed score the main window shows.
    /// </summary>
    public class frmStatistics : Form
    {
        internal ListView lvStatistics;
        internal Label lblClaimedScore;
        internal Button btnClose;

        public frmStatistics()
        {
            InitializeComponent();
            ListStatistics();
        }

        private void InitializeComponent()
        {
            lvStatistics = new ListView();
            lblClaimedScore = new Label();
            btnClose = new Button();
            SuspendLayout();
            // 
            // lvStatistics
            // 
            lvStatistics.Columns.Add("Band", 90);
            lvStatistics.Columns.Add("Mode", 70);
            lvStatistics.Columns.Add("QSOs", 90, HorizontalAlignment.Right);
            lvStatistics.Columns.Add("Points", 90, HorizontalAlignment.Right);
            lvStatistics.Columns.Add("Mults", 90, HorizontalAlignment.Right);
            lvStatistics.FullRowSelect = true;
            lvStatistics.GridLines = true;
            lvStatistics.Location = new System.Drawing.Point(12, 12);
            lvStatistics.Name = "lvStatistics";
            lvStatistics.Size = new System.Drawing.Size(460, 300);
            lvStatistics.View = View.Details;
            // 
            // lblClaimedScore
            // 
            lblClaimedScore.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            lblClaimedScore.Location = new System.Drawing.Point(12, 322);
            lblClaimedScore.Name = "lblClaimedScore";
            lblClaimedScore.Size = new System.Drawing.Size(340, 28);
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Location = new System.Drawing.Point(372, 320);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(100, 28);
            btnClose.TabIndex = 0;
            btnClose.Text = "&Close";
            // 
            // frmStatistics
            // 
            AcceptButton = btnClose;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(484, 360);
            Controls.Add(lvStatistics);
            Controls.Add(lblClaimedScore);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmStatistics";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Statistics";
            ResumeLayout(false);
        }

        private void ListStatistics()
        {
            // Bands and modes come in the order they were first worked.
            foreach (IGrouping<string, VariablesQSORecord> g in QSOList.QSOlist.GroupBy(q => q.fldBand + " " + q.fldModeContest))
            {
                AddRow(g.First().fldBand, g.First().fldModeContest, g);
            }
            AddRow("Total", "", QSOList.QSOlist);
            lblClaimedScore.Text = "Claimed Score: " + (Points(QSOList.QSOlist) * Multipliers(QSOList.QSOlist)).ToString("N0");
        }

        private void AddRow(string band, string mode, IEnumerable<VariablesQSORecord> qsos)
        {
            lvStatistics.Items.Add(new ListViewItem(new[] { band, mode, qsos.Count().ToString("N0"), Points(qsos).ToString("N0"), Multipliers(qsos).ToString("N0") }));
        }

        // Summed as MainWorker.TotalContactPoints does: a blank or bad entry counts 0.
        private static int Points(IEnumerable<VariablesQSORecord> qsos)
        {
            return qsos.Sum(q => { int p; int.TryParse(q.fldPoints, out p); return p; });
        }

        // Counted as UpdateMultiplierListsOnLoad does: distinct band, mode group and two-letter,
        // non-numeric section, so the total matches the score labels.
        private static int Multipliers(IEnumerable<VariablesQSORecord> qsos)
        {
            return qsos.Where(q => { int v; return q.fldSPCNum != null && q.fldSPCNum.Length == 2 && !int.TryParse(q.fldSPCNum, out v); }).Select(q => q.fldBand + q.fldModeContest + q.fldSPCNum).Distinct().Count();
        }
    }
}
