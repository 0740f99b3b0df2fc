/*
 * Redirects the library's HTTP endpoints to a local listener by rewriting the settings file on
 * disk. The constructor finds a free loopback port and writes the new URLs. Given a reply, it
 * serves a single request on a background task that records the path and body, and Body blocks
 * until that task finishes. Because every test shares the one file, the assembly attribute turns
 * off parallel test runs.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PayLib.Tests
{
    /// <summary>
    /// Points MPConfig.json in the test output at 127.0.0.1 on a free port, and restores it on Dispose.
    /// With a reply, an HttpListener there answers one request with it and keeps what arrived.
    /// </summary>
    public sealed class StubServer : IDisposable
    {
        private static readonly string settingsPath = Path.Combine(AppContext.BaseDirectory, "MPConfig.json");
        /// <summary>
        /// Captured per instance before any rewrite, so Dispose can write back the exact prior
        /// text.
        /// </summary>
        private readonly string originalSettings = File.ReadAllText(settingsPath);
        private readonly HttpListener listener;
        private readonly Task<string> body;

        public string PathAndQuery { get; private set; }

        public StubServer(string reply)
        {
            // Port 0 asks the OS for a free port. The probe is stopped straight away so
            // HttpListener can bind the same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            JObject settings = JObject.Parse(originalSettings);
            // The push URL gets its full path, while weixinApiPath gets only the base URL.
            settings["weixinApiPath"] = url;
            settings["tencertPostUrl"] = url + "/api/message/push";
            File.WriteAllText(settingsPath, settings.ToString());
            // A null reply leaves nothing listening on the port, so calls made against it fail to
            // connect.
            if (reply == null)
            {
                return;
            }
            listener = new HttpListener();
            listener.Prefixes.Add(url + "/");
            listener.Start();
            body = Task.Run(() =>
            {
                // GetContext blocks until one request arrives. The task handles only that request
                // and then ends.
                HttpListenerContext context = listener.GetContext();
                PathAndQuery = context.Request.Url.PathAndQuery;
                string text = new StreamReader(context.Request.InputStream).ReadToEnd();
                // The reply is written as UTF-8, and closing the response ends the exchange so the
                // client's call can return.
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
                return text;
            });
        }

        public JObject Body
        {
            // Result blocks until the single request has been served, and is usable only when a
            // reply was given to the constructor.
            get { return JObject.Parse(body.Result); }
        }

        public void Dispose()
        {
            // Writing the saved text back undoes the URL rewrite for later tests. The listener
            // exists only when a reply was given.
            File.WriteAllText(settingsPath, originalSettings);
            if (listener != null)
            {
                listener.Close();
            }
        }
    }
}
