/*
 * Shows the rig interface settings modally over the main form; only an OK result makes polling
 * start or stop to follow them.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        private void mnuShowRigInterface_Click(object sender, EventArgs e)
        {
            using (frmRigInterface form = new frmRigInterface())
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    RigInterface.StartOrStopPolling(this);
                }
            }
        }
    }
}
