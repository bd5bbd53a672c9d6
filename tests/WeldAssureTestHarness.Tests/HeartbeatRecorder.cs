/*
 * Relays HTTP traffic from its own port to the configured server, and records each heartbeat that
 * passes through. The listen port is one above the server's, so 5080 gives 5081. The constructor
 * starts an accept loop on the thread pool, and each request is handled on its own task. That task
 * records heartbeat bodies, then copies the method, path, query, Authorization header, body and
 * content type to the server. It copies the reply's status, content type and body back. The
 * heartbeat list is guarded by a lock, and Heartbeats returns a snapshot.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using static WeldAssure.Tests.Ui;

namespace WeldAssure.Tests
{
    /// <summary>
    /// Stands between the program and the cloud service's stand-in on the next port: passes every
    /// request on unchanged and keeps a copy of each heartbeat that goes through, so a test sees
    /// what reached the service.
    /// </summary>
    sealed class HeartbeatRecorder : IDisposable
    {
        /// <summary>
        /// Static, so every recorder shares one client.
        /// </summary>
        static readonly HttpClient client = new HttpClient();
        readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// Written from request tasks and read by tests, so it is used only under its own lock.
        /// </summary>
        readonly List<JObject> heartbeats = new List<JObject>();
        public readonly string Url = "http://127.0.0.1:" + (new Uri(Server).Port + 1);

        public HeartbeatRecorder()
        {
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = await listener.GetContextAsync();
                    // Each request gets its own task, so a slow forward does not hold up the next
                    // accept.
                    _ = Task.Run(() => Pass(context));
                }
            });
        }

        /// <summary>
        /// Returns a copy, so the caller can enumerate it while more heartbeats arrive.
        /// </summary>
        public List<JObject> Heartbeats()
        {
            lock (heartbeats) return heartbeats.ToList();
        }

        async Task Pass(HttpListenerContext context)
        {
            MemoryStream body = new MemoryStream();
            // The body is read once into memory because it is both parsed and forwarded.
            context.Request.InputStream.CopyTo(body);
            if (context.Request.Url.AbsolutePath == "/api/heartbeat")
                lock (heartbeats) heartbeats.Add(JObject.Parse(Encoding.UTF8.GetString(body.ToArray())));

            // The path and query are appended to the server address unchanged.
            HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(context.Request.HttpMethod), Server + context.Request.Url.PathAndQuery);
            // Authorization is the only request header copied.
            if (context.Request.Headers["Authorization"] != null) request.Headers.TryAddWithoutValidation("Authorization", context.Request.Headers["Authorization"]);
            if (context.Request.HasEntityBody)
            {
                request.Content = new ByteArrayContent(body.ToArray());
                // Content is attached only when the request had a body.
                request.Content.Headers.TryAddWithoutValidation("Content-Type", context.Request.ContentType);
            }
            HttpResponseMessage response = await client.SendAsync(request);
            byte[] reply = await response.Content.ReadAsByteArrayAsync();
            context.Response.StatusCode = (int)response.StatusCode;
            context.Response.ContentType = response.Content.Headers.ContentType?.ToString();
            // The length is set before writing the reply bytes. Close then ends the response.
            context.Response.ContentLength64 = reply.Length;
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            // Stops the listener. This ends IsListening for the accept loop.
            listener.Close();
        }
    }
}
