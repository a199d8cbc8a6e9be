/*
 * Gets an unused loopback port by letting the OS pick one for a listener, then frees it.
 */
using System.Net;
using System.Net.Sockets;

internal static class FreePort
{
    internal static int Next()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}
