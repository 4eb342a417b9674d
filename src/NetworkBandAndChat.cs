namespace ZalleDor
{
    public class NetworkBandAndChat
    {
        public static string thisClientName = System.Environment.MachineName;

        public bool ClientConnectionStatus()
        {
            return false;
        }

        public void SendFromClientToServer(string text)
        {
        }

        public void SendFromServerToClients(string text)
        {
        }
    }
}
