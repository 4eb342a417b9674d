/*
 * Places the user's station and Canadian provinces at rough latitude and longitude, then shows the
 * great-circle bearing and distance between them on two labels. UserLatLong tries the province
 * table first and falls back to the country file. ShowBearingAndDistance does nothing when neither
 * gives a position. The file also turns a bearing into compass letters and shows the about box.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class MiscellaneousFunctions
    {
        // The rough centre of each province, latitude north and longitude east.
        private static readonly string[] Provinces = { "NS", "QC", "ON", "MB", "SK", "AB", "BC", "NT", "NB", "NL", "NU", "YT", "PE" };
        /// <summary>
        /// Rows follow Provinces by index: latitude, then longitude with west negative.
        /// </summary>
        private static readonly double[,] ProvinceCentres =
        {
            { 45.0, -63.0 }, { 52.0, -72.0 }, { 50.0, -85.0 }, { 55.0, -97.0 }, { 54.0, -106.0 }, { 54.5, -115.0 }, { 54.0, -125.0 },
            { 64.0, -119.0 }, { 46.5, -66.0 }, { 53.0, -60.0 }, { 70.0, -90.0 }, { 63.5, -135.5 }, { 46.3, -63.3 },
        };

        private static bool ProvinceLatLong(string section, out double lat, out double lon)
        {
            // The match is exact and case-sensitive; an unknown code gives -1, and both outputs
            // are then 0.
            int i = Array.IndexOf(Provinces, section);
            lat = i < 0 ? 0 : ProvinceCentres[i, 0];
            lon = i < 0 ? 0 : ProvinceCentres[i, 1];
            return i > -1;
        }

        // The user's station: the centre of the user's province, else of the user's country.
        public static bool UserLatLong(out double lat, out double lon)
        {
            if (ProvinceLatLong(Variables.userSection, out lat, out lon))
            {
                return true;
            }
            CountryFileEntity country = CountryFile.FindByName(Variables.userCountry);
            lat = country == null ? 0 : country.Latitude;
            // Negated so it matches the east-positive sign of the province table.
            lon = country == null ? 0 : -country.Longitude;
            return country != null;
        }

        // Great circle bearing and distance in miles from the user's station to a point.
        public static void ShowBearingAndDistance(double lat, double lon, Label lblBearing, Label lblMiles)
        {
            double lat1, lon1;
            if (!UserLatLong(out lat1, out lon1))
            {
                return;
            }
            // Degrees to radians.
            double r = Math.PI / 180;
            double dLon = (lon - lon1) * r;
            double y = Math.Sin(dLon) * Math.Cos(lat * r);
            double x = Math.Cos(lat1 * r) * Math.Sin(lat * r) - Math.Sin(lat1 * r) * Math.Cos(lat * r) * Math.Cos(dLon);
            // Atan2 gives -180 to 180 degrees; adding 360 and taking the remainder maps it to
            // 0-360, so -90 becomes 270.
            double bearing = (Math.Atan2(y, x) / r + 360) % 360;
            double c = Math.Sin(lat1 * r) * Math.Sin(lat * r) + Math.Cos(lat1 * r) * Math.Cos(lat * r) * Math.Cos(dLon);
            // Spherical law of cosines with Earth's mean radius in miles; c is clamped because
            // rounding can push it just past 1, where Acos returns NaN.
            double miles = 3958.8 * Math.Acos(Math.Max(-1, Math.Min(1, c)));
            lblBearing.Text = "Bearing: " + Math.Round(bearing).ToString("0");
            lblMiles.Text = "Miles: " + Math.Round(miles).ToString("N0");
        }

        // Bearing and distance to the centre of a province; other exchanges change nothing.
        public static void StateAndSectionLatLong(string section, string country, Label lblBearing, Label lblMiles)
        {
            double lat, lon;
            if (country == "Canada" && ProvinceLatLong(section, out lat, out lon))
            {
                ShowBearingAndDistance(lat, lon, lblBearing, lblMiles);
            }
        }

        public static string ConvertBearingToLetters(double bearing)
        {
            string[] points = { "N", "NNE", "NE", "ENE", "E", "ESE", "SE", "SSE", "S", "SSW", "SW", "WSW", "W", "WNW", "NW", "NNW" };
            // Brings negative or large bearings into 0-360, then picks one of 16 points of 22.5
            // degrees each. For example, 350 gives 15.56, which rounds to 16 and wraps to 0, so N.
            return points[(int)Math.Round(((bearing % 360) + 360) % 360 / 22.5) % 16];
        }

        public static void DisplayHelpAbout()
        {
            MessageBox.Show("RAC Contest Log" + "\r\n\r\n" + "Version " + Application.ProductVersion + "\r\n\r\n" + "A contest log for the Radio Amateurs of Canada contests.", "About RAC Contest Log", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
