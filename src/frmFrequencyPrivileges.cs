using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// The Canadian amateur band edges for the bands this log has, from Schedule I of RBR-4,
    /// with the widest signal allowed and the qualification each band needs.
    /// </summary>
    public class frmFrequencyPrivileges : Form
    {
        internal ListView lvPrivileges;

        private const string HF = "Basic with Honours, or Basic and Morse";

        // Band, frequencies, maximum bandwidth, qualification.
        private static readonly string[,] Privileges =
        {
            { "160", "1.800 - 2.000 MHz", "6 kHz", HF },
            { "80", "3.500 - 4.000 MHz", "6 kHz", HF },
            { "60", "5.332, 5.348, 5.3585, 5.373, 5.405 MHz (channels)", "2.8 kHz", HF },
            { "40", "7.000 - 7.300 MHz", "6 kHz", HF },
            { "30", "10.100 - 10.150 MHz", "1 kHz", HF },
            { "20", "14.000 - 14.350 MHz", "6 kHz", HF },
            { "17", "18.068 - 18.168 MHz", "6 kHz", HF },
            { "15", "21.000 - 21.450 MHz", "6 kHz", HF },
            { "12", "24.890 - 24.990 MHz", "6 kHz", HF },
            { "10", "28.000 - 29.700 MHz", "20 kHz", HF },
            { "6", "50.000 - 54.000 MHz", "30 kHz", "Basic" },
            { "2", "144.000 - 148.000 MHz", "30 kHz", "Basic" },
            { "1.25", "219.000 - 220.000, 222.000 - 225.000 MHz", "100 kHz", "Basic" },
            { "70cm", "430.000 - 450.000 MHz", "12 MHz", "Basic" },
            { "33cm", "902.000 - 928.000 MHz", "12 MHz", "Basic" },
            { "23cm", "1.240 - 1.300 GHz", "", "Basic" },
            { "13cm", "2.300 - 2.450 GHz", "", "Basic" },
            { "9cm", "3.300 - 3.500 GHz", "", "Basic" },
            { "6cm", "5.650 - 5.925 GHz", "", "Basic" },
            { "3cm", "10.000 - 10.500 GHz", "", "Basic" },
        };

        public frmFrequencyPrivileges()
        {
            InitializeComponent();
            for (int i = 0; i < Privileges.GetLength(0); i++)
            {
                lvPrivileges.Items.Add(new ListViewItem(new[] { Privileges[i, 0], Privileges[i, 1], Privileges[i, 2], Privileges[i, 3] }));
            }
        }

        private void InitializeComponent()
        {
            lvPrivileges = new ListView();
            SuspendLayout();
            // 
            // lvPrivileges
            // 
            lvPrivileges.Columns.Add("Band", 60);
            lvPrivileges.Columns.Add("Frequencies", 320);
            lvPrivileges.Columns.Add("Bandwidth", 80);
            lvPrivileges.Columns.Add("Qualification", 240);
            lvPrivileges.Dock = DockStyle.Fill;
            lvPrivileges.FullRowSelect = true;
            lvPrivileges.GridLines = true;
            lvPrivileges.Name = "lvPrivileges";
            lvPrivileges.View = View.Details;
            // 
            // frmFrequencyPrivileges
            // 
            ClientSize = new System.Drawing.Size(724, 420);
            Controls.Add(lvPrivileges);
            Name = "frmFrequencyPrivileges";
            Text = "Frequency Privileges (Canada)";
            ResumeLayout(false);
        }
    }
}
