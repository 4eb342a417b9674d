using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void LooptimerDelay_Tick(object sender, EventArgs e)
        {
        }

        private void cWSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void phoneSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}
