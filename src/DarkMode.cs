using System.Windows.Forms;

namespace ZalleDor
{
    public static class DarkMode
    {
        public static void ColorContestConfigurable(Form1 form, ListView list, ListView spots, bool adjustfonts)
        {
        }
    }
}
