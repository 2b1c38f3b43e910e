using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the stand-in web site (stubs/site) and gives this process the settings of the README's
    /// start commands of 004 and 005: the stand-in browser engine, and the site as the proxy.
    /// </summary>
    public sealed class Site : IDisposable
    {
        readonly Process server;

        public Site()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Programs.slnx")))
            {
                root = Path.GetDirectoryName(root);
            }
            var start = new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "site", "site.py") + "\" 0")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            server = Process.Start(start);
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + server.StandardOutput.ReadLine());
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
        }

        public void Dispose()
        {
            server.Kill();
            server.Dispose();
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site>
    {
    }
}
