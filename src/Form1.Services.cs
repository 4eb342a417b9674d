using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        private void applicationProgramInterfaceAPIToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void transferViaAPIToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void n3FJPHTMLFormattedToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void otherOnlineScoreSitesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mnuDownloadCountryFiles_Click(object sender, EventArgs e)
        {
        }
    }
}
