using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        private void grayLineMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void askJulietChatbotToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void preContestChecklistToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void shortcutListToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void thirdPartyAcknowledgementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void label3_Click(object sender, EventArgs e)
        {
        }
    }
}
