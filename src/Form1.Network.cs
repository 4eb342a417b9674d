using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        internal NetworkBandAndChat NBaC = new NetworkBandAndChat();

        // Sends a client's new, edited or deleted contact to the server.
        private void SendContactToServer(string transaction, VariablesQSORecord qso)
        {
        }

        // A <BOR><NTWK> message from the server or a client.
        private void NetworkDataHasArrived(string line)
        {
        }

        private void mnuShowFormNetwork_Click(object sender, EventArgs e)
        {
        }
    }
}
