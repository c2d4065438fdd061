using System;
using System.IO;
using SiteProxy;

// The site stand-in, started in this process on a port of its own; http_proxy points the
// program's requests at it before the first one is made, as for VelroLia.exe.
static class Sites
{
    static readonly string DataFile = Path.GetTempFileName();
    static Proxy proxy;
    static int port;

    // Serves these figures (lines of sites.txt) from now on.
    public static void Serve(params string[] figures)
    {
        File.WriteAllLines(DataFile, figures);
        if (proxy == null)
        {
            proxy = new Proxy(port, DataFile);
            proxy.Start();
            port = proxy.Port;
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
        }
    }

    // Nothing answers on the proxy's port until the next Serve.
    public static void Down()
    {
        proxy.Dispose();
        proxy = null;
    }
}
