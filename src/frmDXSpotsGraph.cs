using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// A bar for each contest band: how many of the current spots are on it.
    /// </summary>
    public class frmDXSpotsGraph : Form
    {
        internal CheckBox chkShowOnStart;
        private static readonly string[] Bands = { "160", "80", "40", "20", "15", "10", "6", "2" };

        public frmDXSpotsGraph()
        {
            InitializeComponent();
            chkShowOnStart.Checked = Variables.DisplayDXSpotsSumGraphOnStartUp;
        }

        private void InitializeComponent()
        {
            chkShowOnStart = new CheckBox();
            SuspendLayout();
            // 
            // chkShowOnStart
            // 
            chkShowOnStart.Location = new Point(8, 4);
            chkShowOnStart.Size = new Size(200, 20);
            chkShowOnStart.Text = "Show on start";
            chkShowOnStart.CheckedChanged += new EventHandler(chkShowOnStart_CheckedChanged);
            // 
            // frmDXSpotsGraph
            // 
            BackColor = Color.White;
            ClientSize = new Size(400, 260);
            Controls.Add(chkShowOnStart);
            DoubleBuffered = true;
            ResizeRedraw = true;
            Text = "DX Spots Summary Graph";
            ResumeLayout(false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int[] counts = Bands.Select(b => DXSpotsList.DXSpotslist.Count(d => BandSectionStateLookup.BandFromFrequency(d.dxFrequency) == b)).ToArray();
            int most = Math.Max(1, counts.Max());
            int width = ClientSize.Width / Bands.Length;
            int bottom = ClientSize.Height - 20;
            for (int i = 0; i < Bands.Length; i++)
            {
                int height = (bottom - 50) * counts[i] / most;
                e.Graphics.FillRectangle(Brushes.SteelBlue, i * width + 4, bottom - height, width - 8, height);
                e.Graphics.DrawString(counts[i].ToString(), Font, Brushes.Black, i * width + 4, bottom - height - 15);
                e.Graphics.DrawString(Bands[i], Font, Brushes.Black, i * width + 4, bottom + 2);
            }
        }

        private void chkShowOnStart_CheckedChanged(object sender, EventArgs e)
        {
            Variables.DisplayDXSpotsSumGraphOnStartUp = chkShowOnStart.Checked;
        }
    }
}
