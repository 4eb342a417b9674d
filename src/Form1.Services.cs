/*
 * Menu handlers for outside services: the API settings dialog, sending the log to the API program,
 * the web score upload reached from two menu entries, and refreshing the country file. Each
 * handler that reports an outcome writes it to the dialogue label rather than a message box. Only
 * the network failures named in each catch become a message; any other exception passes on to the
 * caller.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        // Where Download Country Files fetches cty.dat from; kept with the settings.
        public static string CountryFileURL = "https://www.country-files.com/cty/cty.dat";

        private void applicationProgramInterfaceAPIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmAPISettings().ShowDialog();
        }

        private void transferViaAPIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // TransferLog's result comes first, set against the size of the whole log, as in
                // "28 of 30 contacts transferred via API to" followed by the host and port.
                lblDialogue.Text = N3FJPAPIClient.TransferLog() + " of " + QSOList.QSOlist.Count + " contacts transferred via API to " + N3FJPAPIClient.APIHost + ":" + N3FJPAPIClient.APIPort + ".";
            }
            catch (Exception ex) when (ex is IOException || ex is SocketException)
            {
                lblDialogue.Text = "The API program at " + N3FJPAPIClient.APIHost + ":" + N3FJPAPIClient.APIPort + " did not answer.  Please check Settings > Application Program Interface (API).";
            }
        }

        private void n3FJPHTMLFormattedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both score menu entries run the same upload handler, with sender and e passed
            // through unchanged.
            webUploadContestStatusToolStripMenuItem_Click(sender, e);
        }

        private void otherOnlineScoreSitesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webUploadContestStatusToolStripMenuItem_Click(sender, e);
        }

        private void mnuDownloadCountryFiles_Click(object sender, EventArgs e)
        {
            try
            {
                // Fetched whole before writing, so a failed download leaves the old file in place.
                File.WriteAllBytes(MainWorker.userPathSettings + "\\cty.dat", new WebClient().DownloadData(CountryFileURL));
                // The country data is read again from the new file at once, so the count reported
                // next already reflects the download.
                CountryFile.Load();
                lblDialogue.Text = "Country files downloaded from " + CountryFileURL + ": " + CountryFile.Entities.Count + " countries.";
            }
            catch (WebException ex)
            {
                lblDialogue.Text = "The country files could not be downloaded from " + CountryFileURL + ".  " + ex.Message;
            }
        }
    }
}
