using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        internal NetworkBandAndChat NBaC = new NetworkBandAndChat();

        private static readonly XmlSerializer ContactXml = new XmlSerializer(typeof(VariablesQSORecord));
        private static readonly XmlSerializer LogXml = new XmlSerializer(typeof(List<VariablesQSORecord>));

        // Starts the server or the client the settings ask for; with network logging off, both
        // are stopped.
        internal void StartNetwork()
        {
            NBaC.Stop();
            if (!NetworkLogging.TCPNetworkLogging)
            {
                return;
            }
            // Lines are read on the link's threads and handled on the form's.
            Action<string> arrived = line =>
            {
                if (IsHandleCreated && !IsDisposed)
                {
                    BeginInvoke(new Action<string>(NetworkLineArrived), line);
                }
            };
            if (NetworkLogging.TCPNetworkClient)
            {
                NBaC.StartClient(NetworkLogging.ServerAddress, NetworkLogging.ServerPort, arrived);
                return;
            }
            try
            {
                NBaC.StartServer(NetworkLogging.ServerAddress, NetworkLogging.ServerPort, arrived);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The network server could not be started at " + NetworkLogging.ServerAddress + " port " + NetworkLogging.ServerPort + "." + "\r\n\r\n" + ex.Message + "\r\n\r\n" + "Please choose another address or port by clicking Settings > Network.", "Network Server Not Started", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void NetworkLineArrived(string line)
        {
            // Spots relayed by the server are shown only when this copy takes its spots from the
            // network, so a copy on its own cluster does not get each spot twice.
            if (line.StartsWith("<BOR><NTWK>") || MainWorker.telnetWorker.TelnetDXDataSource() == 1)
            {
                TCPDataHasArrived(line);
            }
        }

        // The server passes its cluster's spot lines on to the clients; called where the server
        // receives a "DX de" line.
        internal void RelaySpotToClients(string line)
        {
            if (NetworkLogging.TCPNetworkLogging && !NetworkLogging.TCPNetworkClient)
            {
                NBaC.SendFromServerToClients(line);
            }
        }

        // The text between <name> and </name>, or "" without them.
        private static string NetworkTag(string line, string name)
        {
            int start = line.IndexOf("<" + name + ">");
            int end = start < 0 ? -1 : line.IndexOf("</" + name + ">", start);
            return end < 0 ? "" : line.Substring(start + name.Length + 2, end - start - name.Length - 2);
        }

        private static string NetworkMessage(string transaction, string xml)
        {
            return "<BOR><NTWK><FROM>" + NetworkBandAndChat.thisClientName + "</FROM><TRANSACTION>" + transaction + "</TRANSACTION><XMLDATA>" + xml + "</XMLDATA><EOR>";
        }

        // XML on one line: line breaks in values are written as character references.
        private static string ToXml(XmlSerializer serializer, object value)
        {
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true, NewLineHandling = NewLineHandling.Entitize }))
            {
                serializer.Serialize(writer, value);
            }
            return text.ToString();
        }

        // Sends a client's new, edited or deleted contact to the server.
        private void SendContactToServer(string transaction, VariablesQSORecord qso)
        {
            NBaC.SendFromClientToServer(NetworkMessage(transaction, ToXml(ContactXml, qso)));
            if (transaction == "ADD")
            {
                // Confirmed when the server's log comes back holding the call;
                // CheckTCPEntryVerification gives up after about five seconds.
                TCPSecondsElapsedForVerification = 0;
                TCPEntryVerified = false;
            }
            lblDialogue.Text = qso.fldCall + " sent to the server.";
        }

        // A <BOR><NTWK> message from the server or a client.
        private void NetworkDataHasArrived(string line)
        {
            string transaction = NetworkTag(line, "TRANSACTION");
            string data = NetworkTag(line, "XMLDATA");
            bool client = NetworkLogging.TCPNetworkClient;
            try
            {
                if (line.StartsWith("<BOR><NTWK><CHECK>") && !client)
                {
                    // A client's poll: the server answers with its count and last key.
                    TellTCPClientsAboutFileChange();
                }
                else if (transaction == "CHECK" && client && (NetworkTag(data, "COUNT") != MainWorker.CCounter.ToString() || NetworkTag(data, "LAST") != MainWorker.LastLoadedPrimaryKeyNumberIncrement.ToString()))
                {
                    NBaC.SendFromClientToServer(NetworkMessage("SENDLOG", ""));
                }
                else if (transaction == "SENDLOG" && !client)
                {
                    SendLogToClients();
                }
                else if (transaction == "LOG" && client)
                {
                    LogFromServer((List<VariablesQSORecord>)LogXml.Deserialize(new StringReader(data)));
                }
                else if ((transaction == "ADD" || transaction == "EDIT" || transaction == "DELETE") && !client)
                {
                    ContactFromClient(transaction, (VariablesQSORecord)ContactXml.Deserialize(new StringReader(data)));
                }
            }
            catch (InvalidOperationException)
            {
                // XML that can't be read: the message is left out.
            }
        }

        // The whole log to every client: on a client's request, and after each edit, delete or
        // new log here, which the count and last key alone would not show.
        private void SendLogToClients()
        {
            if (NetworkLogging.TCPNetworkLogging && !NetworkLogging.TCPNetworkClient)
            {
                NBaC.SendFromServerToClients(NetworkMessage("LOG", ToXml(LogXml, QSOList.QSOlist)));
            }
        }

        // On the server: a client's contact changes the log, which is saved, shown and sent back.
        private void ContactFromClient(string transaction, VariablesQSORecord qso)
        {
            int i = QSOList.QSOlist.FindIndex(q => q.fldPrimaryKey == qso.fldPrimaryKey);
            // An unregistered server's log takes no more than 30 contacts, its clients' included;
            // the client then hears nothing back and says so.
            if (transaction == "ADD" && Variables.userPasswordStatus != "4.1" && QSOList.QSOlist.Count >= 30)
            {
                return;
            }
            if (transaction == "ADD")
            {
                // The server numbers the contact, as two clients may have sent the same key.
                qso.fldPrimaryKey = MainWorker.LastLoadedPrimaryKeyNumberIncrement + 1;
                QSOList.QSOlist.Add(qso);
            }
            else if (i >= 0 && transaction == "EDIT")
            {
                QSOList.QSOlist[i] = qso;
            }
            else if (i >= 0)
            {
                QSOList.QSOlist.RemoveAt(i);
            }
            MainWorker.SaveLogFile();
            RefreshAfterLogChange();
            MainWorker.ListCallsInMainList(this, listView1, -1);
        }

        // On a client: the server's log takes the place of this copy's.
        private void LogFromServer(List<VariablesQSORecord> log)
        {
            QSOList.QSOlist.Clear();
            QSOList.QSOlist.AddRange(log);
            // tmrSecond relists once the call field is empty.
            MainWorker.NeedToList = true;
            RefreshAfterLogChange();
            if (!TCPEntryVerified && log.Exists(q => q.fldCall == LastEnteredCall))
            {
                TCPEntryVerified = true;
                TCPSecondsElapsedForVerification = 0;
                lblDialogue.Text = LastEnteredCall + " logged.";
            }
        }

        private void mnuShowFormNetwork_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            if (new frmNetwork().ShowDialog() == DialogResult.OK)
            {
                MainWorker.SaveSettings();
                StartNetwork();
            }
            fileTimer.Enabled = true;
        }
    }
}
