using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        internal NetworkBandAndChat NBaC = new NetworkBandAndChat();

        private void mnuShowFormNetwork_Click(object sender, EventArgs e)
        {
        }
    }
}
