using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// The colours and list font of the main window, set from Settings > Appearance and kept with
    /// the settings. Controls with colours of their own (the navy headers) keep them.
    /// </summary>
    public static class DarkMode
    {
        public static Color BackColor = Color.WhiteSmoke;
        public static Color ForeColor = Color.Black;
        public static Font ListFont = new Font("Arial", 14.25F);

        public static void ColorContestConfigurable(Form1 form, ListView list, ListView spots, bool adjustfonts)
        {
            form.BackColor = list.BackColor = spots.BackColor = BackColor;
            form.ForeColor = list.ForeColor = spots.ForeColor = ForeColor;
            if (adjustfonts)
            {
                list.Font = ListFont;
            }
        }

        public static void LightTheme()
        {
            BackColor = Color.WhiteSmoke;
            ForeColor = Color.Black;
            Variables.MultiplierColorWorked = Color.Silver;
            Variables.MultiplierColorRemaining = Color.DarkRed;
            Variables.MultiplierColorNeededSpot = Color.Blue;
        }

        public static void DarkTheme()
        {
            // Dark red and blue sections would be lost on a dark background, so brighter ones
            // are used.
            BackColor = Color.FromArgb(32, 32, 32);
            ForeColor = Color.Gainsboro;
            Variables.MultiplierColorWorked = Color.DimGray;
            Variables.MultiplierColorRemaining = Color.OrangeRed;
            Variables.MultiplierColorNeededSpot = Color.DeepSkyBlue;
        }
    }
}
