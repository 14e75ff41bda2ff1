/*
 * Tests the HTTP helpers and the logger against LocalServer, which answers one request on a free
 * loopback port with a chosen status and body, and keeps the request body. GetData and Post are
 * expected to log failures to FenlaViolog.txt beside the settings file rather than throw. The
 * failure tests note the log length first and search only the text added after it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using LordeRia;
using Xunit;

namespace POC3.Tests
{
    public class ServiceTests : TempProfile
    {
        [Fact]
        public void GetDataReturnsTheBodyThatReadsAsAFileList()
        {
            using (LocalServer server = new LocalServer(200, "{\"Files\":[{\"pretty_name\":\"Offer\",\"id\":\"12\"}]}"))
            {
                string body = GetResponse.GetData(server.Url);

                Json.FileList list = new JavaScriptSerializer().Deserialize<Json.FileList>(body);
                Assert.Equal("Offer", list.Files.Single().pretty_name);
                Assert.Equal("12", list.Files.Single().id);
            }
        }

        [Fact]
        public void GetDataLogsAndReturnsEmptyWhenNothingListens()
        {
            int before = LogText().Length;

            // FreePort returns a port that was just released, so nothing listens there and the
            // request fails with a WebException; GetData should then return an empty string.
            Assert.Equal("", GetResponse.GetData("http://127.0.0.1:" + LocalServer.FreePort() + "/"));

            Assert.Contains("WebException", LogText().Substring(before));
        }

        [Fact]
        public void PostSendsUpdateEmailAsUtf8Json()
        {
            using (LocalServer server = new LocalServer(200, "{}"))
            {
                PostData.Post(server.Url, new Json.UpdateEmail { template_id = "3", group_unique_code = "g1", to_email = "jürgen@example.com", subject = "Réunion" });

                Dictionary<string, object> sent = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(server.Body);
                // The key order checks the serialized field order. filegroup and is_scheduled were
                // never set, so their defaults are checked: an empty array and the string "0".
                Assert.Equal(new[] { "template_id", "group_unique_code", "to_email", "subject", "filegroup", "is_scheduled" }, sent.Keys);
                // Non-ASCII text surviving the server's UTF-8 reader checks that Post encodes the
                // body as UTF-8.
                Assert.Equal("Réunion", sent["subject"]);
                Assert.Contains("\"filegroup\":[]", server.Body);
                Assert.Equal("0", sent["is_scheduled"]);
            }
        }

        [Fact]
        public void PostLogsAServerErrorInsteadOfThrowing()
        {
            int before = LogText().Length;
            using (LocalServer server = new LocalServer(500, "failed"))
            {
                PostData.Post(server.Url, new Json.UpdateEmail());
            }

            Assert.Contains("500", LogText().Substring(before));
        }

        [Fact]
        public void LoggerKeepsEveryLineFromParallelCalls()
        {
            string marker = Guid.NewGuid().ToString();
            // Called first so the log's folder exists before the parallel writers start.
            LogText();

            Parallel.For(0, 200, i => JalreTecUtils.logger(marker + " " + i));

            // Exactly 200 matching lines mean no concurrent write was lost or merged into another
            // line; the marker excludes lines from earlier tests.
            Assert.Equal(200, LogText().Split('\n').Count(line => line.Contains(marker)));
        }

        /// <summary>
        /// The log's text, after making its folder, which logger needs and the settings code
        /// would otherwise create.
        /// </summary>
        static string LogText()
        {
            string folder = Path.GetDirectoryName(JalreTecUtils.path);
            Directory.CreateDirectory(folder);
            string log = Path.Combine(folder, "FenlaViolog.txt");
            return File.Exists(log) ? File.ReadAllText(log) : "";
        }

        /// <summary>
        /// Answers one request on 127.0.0.1 and keeps the body it was sent.
        /// </summary>
        sealed class LocalServer : IDisposable
        {
            readonly HttpListener listener = new HttpListener();
            readonly Task<string> received;
            public readonly string Url = "http://127.0.0.1:" + FreePort() + "/";

            public LocalServer(int status, string reply)
            {
                listener.Prefixes.Add(Url);
                listener.Start();
                // The listener is already started, so a request sent right after construction is
                // queued; the task serves exactly one request and then ends.
                received = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    context.Response.StatusCode = status;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                    return body;
                });
            }

            /// <summary>
            /// Blocks until the one request has been received and answered.
            /// </summary>
            public string Body { get { return received.Result; } }

            public static int FreePort()
            {
                // Binding port 0 lets the OS choose an unused port, which is read back and
                // released for the caller to use.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                return port;
            }

            public void Dispose()
            {
                // Closing also makes a GetContext still waiting in the task throw, so the task
                // ends even when no request came.
                listener.Close();
            }
        }
    }
}
