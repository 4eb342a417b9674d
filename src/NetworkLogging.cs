namespace ZalleDor
{
    /// <summary>
    /// The network logging settings: TCP networking on or off, this copy as the server or a
    /// client, and the server's address and port.
    /// </summary>
    public static class NetworkLogging
    {
        public static bool TCPNetworkLogging;
        public static bool TCPNetworkClient;
        // The server listens on this address (127.0.0.1 keeps it to this PC, 0.0.0.0 opens it
        // to the network); a client connects to it.
        public static string ServerAddress = "127.0.0.1";
        public static int ServerPort = 1101;
    }
}
