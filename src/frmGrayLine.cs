/*
 * Shades night on a latitude/longitude grid for the present time and marks where the sun is
 * overhead. UpdateSun runs once at construction and again on each one-minute timer tick; it reads
 * the time, works out the subsolar point with SubsolarPoint and writes the caption. The tick then
 * invalidates the panel so its Paint handler redraws. Painting tests each 2 degree cell with
 * IsNight against the stored sun position and places the lines and the sun with MapPoint, so all
 * drawing follows the last UpdateSun.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// Day and night on a plain latitude/longitude grid for the current UTC time, redrawn each
    /// minute. No map art is shipped, so the grid stands in for the map.
    /// </summary>
    public class frmGrayLine : Form
    {
        /// <summary>
        /// Owns the timer, so disposing the form also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal Panel pnlMap;
        internal Label lblSun;
        internal Timer tmrUpdate;
        internal DateTime MapTime;
        internal double SunLatitude;
        internal double SunLongitude;

        private static readonly Color NightColor = Color.FromArgb(40, 40, 90);

        public frmGrayLine()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes to lblSun.
            UpdateSun();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlMap = new Panel();
            lblSun = new Label();
            tmrUpdate = new Timer(components);
            SuspendLayout();
            // 
            // pnlMap
            // 
            pnlMap.BackColor = Color.LightSkyBlue;
            pnlMap.Location = new Point(12, 12);
            pnlMap.Name = "pnlMap";
            pnlMap.Size = new Size(720, 360);
            pnlMap.Paint += new PaintEventHandler(pnlMap_Paint);
            // 
            // lblSun
            // 
            lblSun.Location = new Point(12, 380);
            lblSun.Name = "lblSun";
            lblSun.Size = new Size(720, 20);
            // 
            // tmrUpdate
            // 
            tmrUpdate.Enabled = true;
            tmrUpdate.Interval = 60000;
            tmrUpdate.Tick += new EventHandler(tmrUpdate_Tick);
            // 
            // frmGrayLine
            // 
            ClientSize = new Size(744, 408);
            Controls.Add(pnlMap);
            Controls.Add(lblSun);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmGrayLine";
            Text = "Gray Line Map";
            ResumeLayout(false);
        }

        private void tmrUpdate_Tick(object sender, EventArgs e)
        {
            UpdateSun();
            pnlMap.Invalidate();
        }

        private void UpdateSun()
        {
            // The returned time is treated as UTC, both in the caption and in SubsolarPoint.
            MapTime = GetAndSetSystemTime.GetCurrentSystemDateAndTimeFormatted();
            SubsolarPoint(MapTime, out SunLatitude, out SunLongitude);
            lblSun.Text = MapTime.ToString("yyyy/MM/dd HH:mm") + " UTC.  The sun is overhead at " + Math.Abs(SunLatitude).ToString("0.0") + (SunLatitude < 0 ? " S, " : " N, ") + Math.Abs(SunLongitude).ToString("0.0") + (SunLongitude < 0 ? " W." : " E.");
        }

        // The point where the sun is overhead (latitude north, longitude east), from the
        // Astronomical Almanac's low-precision sun position, good to a hundredth of a degree.
        internal static void SubsolarPoint(DateTime utc, out double lat, out double lon)
        {
            double r = Math.PI / 180;
            // n is the number of days since the epoch in the constructor, which the coefficients
            // below are measured from; the subtraction ignores DateTime.Kind.
            double n = (utc - new DateTime(2000, 1, 1, 12, 0, 0)).TotalDays;
            double g = (357.528 + 0.9856003 * n) * r;
            double lambda = (280.460 + 0.9856474 * n + 1.915 * Math.Sin(g) + 0.020 * Math.Sin(2 * g)) * r;
            double obliquity = (23.439 - 0.0000004 * n) * r;
            // g is the mean anomaly, lambda the ecliptic longitude and obliquity the axial tilt,
            // all in radians. The declination derived from them is the subsolar latitude.
            lat = Math.Asin(Math.Sin(obliquity) * Math.Sin(lambda)) / r;
            double rightAscension = Math.Atan2(Math.Cos(obliquity) * Math.Sin(lambda), Math.Cos(lambda)) / r;
            double siderealTime = 280.46061837 + 360.98564736629 * n;
            // Right ascension minus sidereal time gives the longitude, which is then wrapped to
            // -180..180. The +540 is needed because C#'s % keeps the dividend's sign: -350 gives
            // -350, then 190, then 190, then 10.
            lon = ((rightAscension - siderealTime) % 360 + 540) % 360 - 180;
        }

        // Night is where the sun is below the horizon: its elevation's sine is negative.
        internal bool IsNight(double lat, double lon)
        {
            double r = Math.PI / 180;
            // This is the sine of the sun's elevation from the spherical law of cosines. It is 1
            // at the subsolar point, -1 at its antipode, and 0 on the gray line itself.
            return Math.Sin(lat * r) * Math.Sin(SunLatitude * r) + Math.Cos(lat * r) * Math.Cos(SunLatitude * r) * Math.Cos((lon - SunLongitude) * r) < 0;
        }

        internal PointF MapPoint(double lat, double lon)
        {
            // Longitude -180 maps to x 0 and 180 to the full width; latitude 90 maps to y 0 and
            // -90 to the full height.
            return new PointF((float)((lon + 180) / 360 * pnlMap.ClientSize.Width), (float)((90 - lat) / 180 * pnlMap.ClientSize.Height));
        }

        private void pnlMap_Paint(object sender, PaintEventArgs e)
        {
            // Night is shaded in 2 degree cells, judged at each cell's centre.
            float w = pnlMap.ClientSize.Width / 180f;
            float h = pnlMap.ClientSize.Height / 90f;
            using (Brush night = new SolidBrush(NightColor))
            {
                for (int x = 0; x < 180; x++)
                {
                    for (int y = 0; y < 90; y++)
                    {
                        // Cell (0,0) is centred at 89 N, 179 W, and cell (179,89) at 89 S, 179 E.
                        if (IsNight(89 - 2 * y, -179 + 2 * x))
                        {
                            e.Graphics.FillRectangle(night, x * w, y * h, w, h);
                        }
                    }
                }
            }
            // The placeholder grid: every 30 degrees, the equator and the prime meridian darker.
            for (int d = -150; d < 180; d += 30)
            {
                // Draws eleven meridians from 150 W to 150 E; the 180 degree edges are not drawn.
                e.Graphics.DrawLine(d == 0 ? Pens.Black : Pens.Gray, MapPoint(90, d), MapPoint(-90, d));
            }
            for (int d = -60; d <= 60; d += 30)
            {
                e.Graphics.DrawLine(d == 0 ? Pens.Black : Pens.Gray, MapPoint(d, -180), MapPoint(d, 180));
            }
            PointF sun = MapPoint(SunLatitude, SunLongitude);
            // A 12 pixel dot centred on the subsolar point.
            e.Graphics.FillEllipse(Brushes.Gold, sun.X - 6, sun.Y - 6, 12, 12);
        }
    }
}
