// Starts the back end once through Server.Main, on a free loopback port, on a background thread.
public static class BackEnd {
    /// <summary>
    /// Port's static initializer runs start the first time any test reads it, so all tests share
    /// one server that lives until the test process ends. FreePort gives a port that nothing
    /// listens on, and Proxy turns an identity and a port into a proxy.
    /// </summary>
    public static readonly int Port = start();
    public static int FreePort() {
        System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        listener.Start();
        int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
        // The port is released as soon as Stop returns, so the caller can bind to it or use it as
        // an address with no listener.
        listener.Stop();
        return port;
    }
    public static Ice.ObjectPrx Proxy(string identity, int port) {
        return Ice.Util.initialize().stringToProxy(identity + ": tcp -h localhost -p " + port);
    }
    private static int start() {
        int port = FreePort();
        System.Threading.Thread server = new System.Threading.Thread(() => Server.Main(new string[] { "tcp -h localhost -p " + port }));
        server.IsBackground = true;
        server.Start();
        // Polls until a connection succeeds, at most 100 tries 100 ms apart, about ten seconds;
        // after that it returns the port even if the server never came up.
        for (int tries = 0; tries < 100; tries++) {
            try {
                new System.Net.Sockets.TcpClient("localhost", port).Dispose();
                break;
            } catch (System.Net.Sockets.SocketException) {
                System.Threading.Thread.Sleep(100);
            }
        }
        return port;
    }
}
