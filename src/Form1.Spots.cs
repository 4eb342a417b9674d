using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        private void ShowSeparateDXForm()
        {
        }

        private void CompletedBandMapClicking()
        {
        }

        internal void TCPDataHasArrived(string line)
        {
        }

        private void dXSpottingToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void bandMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void largeDXSpotsFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void dXSpotsSummaryGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}
