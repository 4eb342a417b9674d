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

        // A line from the cluster or the network, on the form's thread.
        internal void TCPDataHasArrived(string line)
        {
            if (line.StartsWith("<BOR><NTWK>"))
            {
                NetworkDataHasArrived(line);
            }
            else if (line.StartsWith("DX de"))
            {
                SpotHasArrived(line);
            }
        }

        private void SpotHasArrived(string line)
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
