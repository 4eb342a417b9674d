using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        private void ShowSetupForm()
        {
        }

        private void setupToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void formSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void colorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void resetColorsToLightThemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void resetColorsToDarkThemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void allowDuplicatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void postContestModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void fillFieldsWhenTabbingFromCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void historyFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void lblDialogue_Click(object sender, EventArgs e)
        {
        }

        private void lblEntryCall_Click(object sender, EventArgs e)
        {
        }
    }
}
