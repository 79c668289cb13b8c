// Stand-in for the game's web server, stats server and resource CDN: a plain HTTP server on
// 127.0.0.1 and a free port. A POST answers with the posted body and an X-Time header (the
// server's Unix time in seconds); a GET serves the files of the folder given at start, else 404.
// Every request is recorded so that a test can inspect what the game sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace GameServer
{
    public sealed class StandInServer : IDisposable
    {
        /// <summary>One request as the server got it.</summary>
        public sealed class Request
        {
            public string Method;
            /// <summary>Path and query, as sent (e.g. "/stat?r=statistic/unusual").</summary>
            public string PathAndQuery;
            /// <summary>Headers by name (case-insensitive); repeated ones joined with ", ".</summary>
            public Dictionary<string, string> Headers;
            public byte[] Body;
            public string BodyText { get { return Encoding.UTF8.GetString(Body); } }
        }

        HttpListener m_Listener;
        readonly List<Request> m_Requests = new List<Request>();

        /// <summary>"http://127.0.0.1:port/"; null until started.</summary>
        public string BaseUrl { get; private set; }

        /// <summary>The folder a GET serves files from.</summary>
        public string Folder { get; private set; }

        /// <summary>The status a POST answers with (200; a test may set another to reach an
        /// error path).</summary>
        public int PostStatus { get; set; } = 200;

        /// <summary>A copy of the requests got so far, oldest first.</summary>
        public List<Request> Requests
        {
            get { lock (m_Requests) return new List<Request>(m_Requests); }
        }

        /// <summary>Starts listening on a free port and returns the base URL.</summary>
        public string Start(string folder)
        {
            if (m_Listener != null) throw new InvalidOperationException("The server is already running");
            Folder = Path.GetFullPath(folder);
            for (int attempt = 0; ; attempt++)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                HttpListener listener = new HttpListener();
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                try
                {
                    listener.Start();
                }
                catch (HttpListenerException) when (attempt < 5)
                {
                    // Someone took the port in between; try another.
                    listener.Close();
                    continue;
                }
                m_Listener = listener;
                BaseUrl = "http://127.0.0.1:" + port + "/";
                break;
            }
            HttpListener l = m_Listener;
            Task.Run(() => Serve(l));
            return BaseUrl;
        }

        public void Stop()
        {
            if (m_Listener == null) return;
            m_Listener.Close();
            m_Listener = null;
        }

        public void Dispose() { Stop(); }

        async Task Serve(HttpListener listener)
        {
            while (true)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                _ = Task.Run(() => Answer(ctx));
            }
        }

        void Answer(HttpListenerContext ctx)
        {
            HttpListenerRequest req = ctx.Request;
            HttpListenerResponse resp = ctx.Response;
            try
            {
                MemoryStream body = new MemoryStream();
                req.InputStream.CopyTo(body);
                Request r = new Request
                {
                    Method = req.HttpMethod,
                    PathAndQuery = req.RawUrl,
                    Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase),
                    Body = body.ToArray()
                };
                foreach (string name in req.Headers.AllKeys) r.Headers[name] = string.Join(", ", req.Headers.GetValues(name));
                lock (m_Requests) m_Requests.Add(r);

                byte[] answer;
                if (req.HttpMethod == "POST")
                {
                    resp.StatusCode = PostStatus;
                    resp.AddHeader("X-Time", DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString());
                    resp.ContentType = req.ContentType ?? "application/octet-stream";
                    answer = r.Body;
                }
                else if (req.HttpMethod == "GET" && FileFor(req.Url.AbsolutePath) is string file)
                {
                    resp.ContentType = "application/octet-stream";
                    answer = File.ReadAllBytes(file);
                }
                else
                {
                    resp.StatusCode = req.HttpMethod == "GET" ? 404 : 405;
                    resp.ContentType = "text/plain";
                    answer = Encoding.UTF8.GetBytes(resp.StatusCode == 404 ? "Not Found" : "Method Not Allowed");
                }
                resp.ContentLength64 = answer.Length;
                resp.OutputStream.Write(answer, 0, answer.Length);
                resp.Close();
            }
            catch (Exception)
            {
                // The client went away or the server stopped.
                try { resp.Abort(); } catch (Exception) { }
            }
        }

        /// <summary>The file under the folder that a URL path names, or null.</summary>
        string FileFor(string urlPath)
        {
            string rel = Uri.UnescapeDataString(urlPath).TrimStart('/');
            if (rel.Length == 0) return null;
            string full = Path.GetFullPath(Path.Combine(Folder, rel));
            string root = Folder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? Folder : Folder + Path.DirectorySeparatorChar;
            return full.StartsWith(root, StringComparison.Ordinal) && File.Exists(full) ? full : null;
        }
    }
}
