/*
 * Tests HttpUtility.requestWebUrl against a local HttpListener. The listener returns one fixed
 * UTF-8 JSON body, which contains Chinese text, plain or compressed depending on the path. The
 * server starts once, when the class first initialises BaseUrl, and then serves every test from a
 * background loop.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using VIPVideoHunter.Util;
using Xunit;

namespace VIPVideoHunter.Tests
{
    public class HttpUtilityTests
    {
        const string Body = "{\"flag\":\"1\",\"ptitle\":\"中文\"}";
        /// <summary>
        /// The static initialiser runs StartServer once, so all tests share one listener and its
        /// URL.
        /// </summary>
        static readonly string BaseUrl = StartServer();

        static int FreePort()
        {
            // Binding to port 0 lets the OS choose a free port; the probe is stopped at once so
            // the listener or the refused-connection test can use that number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// /plain answers as is, /gzip always gzipped, /deflate deflated when the request offers
        /// deflate and plain otherwise; any other path is 404.
        /// </summary>
        static string StartServer()
        {
            string url = "http://127.0.0.1:" + FreePort() + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // The loop never exits; each iteration handles one request and closes its response
            // before taking the next.
            Task.Run(() =>
            {
                while (true)
                {
                    var context = listener.GetContext();
                    var response = context.Response;
                    string offered = context.Request.Headers["Accept-Encoding"] ?? "";
                    byte[] body = Encoding.UTF8.GetBytes(Body);
                    string path = context.Request.Url.AbsolutePath;
                    // /deflate is compressed only when the request's Accept-Encoding contains
                    // "deflate".
                    if (path == "/gzip" || (path == "/deflate" && offered.Contains("deflate")))
                    {
                        // The path without its slash, "gzip" or "deflate", is used both to choose
                        // the stream and as the Content-Encoding value.
                        string encoding = path.Substring(1);
                        var packed = new MemoryStream();
                        // Disposing the compressor before ToArray writes out its final block;
                        // reading packed any earlier would give a truncated body.
                        using (Stream zip = encoding == "gzip"
                            ? new GZipStream(packed, CompressionMode.Compress)
                            : new DeflateStream(packed, CompressionMode.Compress))
                        {
                            zip.Write(body, 0, body.Length);
                        }
                        body = packed.ToArray();
                        response.AddHeader("Content-Encoding", encoding);
                    }
                    else if (path != "/plain" && path != "/deflate")
                    {
                        response.StatusCode = 404;
                    }
                    response.OutputStream.Write(body, 0, body.Length);
                    response.Close();
                }
            });
            return url;
        }

        [Fact]
        public void PlainAndGzipRepliesComeBackAsTheSameText()
        {
            Assert.Equal(Body, HttpUtility.requestWebUrl(BaseUrl + "plain"));
            Assert.Equal(Body, HttpUtility.requestWebUrl(BaseUrl + "gzip"));
        }

        [Fact]
        public void ServerThatPrefersDeflateAnswersInPlainText()
        {
            // The text matches whether the request gets plain text by not offering deflate, or
            // offers it and gets the deflated body decoded.
            Assert.Equal(Body, HttpUtility.requestWebUrl(BaseUrl + "deflate"));
        }

        [Fact]
        public void ErrorStatusAndUnreachableHostThrowWebException()
        {
            Assert.Throws<WebException>(() => HttpUtility.requestWebUrl(BaseUrl + "missing"));
            // Nothing listens on a freshly freed port, so the connection is refused.
            Assert.Throws<WebException>(() => HttpUtility.requestWebUrl("http://127.0.0.1:" + FreePort() + "/"));
        }
    }
}
