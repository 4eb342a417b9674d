using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// The countries worked, with the contacts in each, most worked first.
    /// </summary>
    public class frmCountryList : Form
    {
        internal ListView lvCountries;
        internal Label lblTotal;

        public frmCountryList()
        {
            InitializeComponent();
            ListCountries();
        }

        private void InitializeComponent()
        {
            lvCountries = new ListView();
            lblTotal = new Label();
            SuspendLayout();
            // 
            // lvCountries
            // 
            lvCountries.Columns.Add("Country", 220);
            lvCountries.Columns.Add("QSOs", 80, HorizontalAlignment.Right);
            lvCountries.FullRowSelect = true;
            lvCountries.GridLines = true;
            lvCountries.Location = new System.Drawing.Point(12, 12);
            lvCountries.Name = "lvCountries";
            lvCountries.Size = new System.Drawing.Size(330, 360);
            lvCountries.View = View.Details;
            // 
            // lblTotal
            // 
            lblTotal.Location = new System.Drawing.Point(12, 380);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new System.Drawing.Size(330, 20);
            // 
            // frmCountryList
            // 
            ClientSize = new System.Drawing.Size(354, 408);
            Controls.Add(lvCountries);
            Controls.Add(lblTotal);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmCountryList";
            Text = "Countries Worked";
            ResumeLayout(false);
        }

        private void ListCountries()
        {
            // A contact with no country is skipped, as in the main window's country list.
            var countries = QSOList.QSOlist.Where(q => !string.IsNullOrEmpty(q.fldCountryWorked)).GroupBy(q => q.fldCountryWorked).OrderByDescending(g => g.Count()).ThenBy(g => g.Key);
            foreach (IGrouping<string, VariablesQSORecord> g in countries)
            {
                lvCountries.Items.Add(new ListViewItem(new[] { g.Key, g.Count().ToString("N0") }));
            }
            lblTotal.Text = lvCountries.Items.Count + " countries worked.";
        }
    }
}
