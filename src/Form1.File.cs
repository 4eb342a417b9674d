using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mnuStartANewContestWithANewDatabaseFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void archiveLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mnuImportAdif_Click(object sender, EventArgs e)
        {
        }

        private void mnuExportADIF_Click(object sender, EventArgs e)
        {
        }

        private void mnuRemoveDuplicates_Click(object sender, EventArgs e)
        {
        }

        private void sortLogOnDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void writeCabrilloFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void resetCounterToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void copyListedItemsToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mnuBackupOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void showFileLocationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void fileTimer_Tick(object sender, EventArgs e)
        {
        }

        private void refreshRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void listView1_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
        }

        private void listView1_ColumnReordered(object sender, ColumnReorderedEventArgs e)
        {
        }
    }
}
