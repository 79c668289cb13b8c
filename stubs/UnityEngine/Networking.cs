// Stand-in for UnityEngine.Networking (UnityWebRequest, its async operation, DownloadHandler).
// Requests go over the wire through System.Net.Http on a background task; the result reaches the
// request on the main thread at the start of a later frame, so code polling isDone or a coroutine
// yielding on the operation sees it finish as in Unity. Also holds the transfer shared by WWW and
// the BestHTTP stand-in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class DownloadHandler : IDisposable
    {
        internal byte[] m_Data;
        public byte[] data { get { return m_Data; } }
        /// <summary>
        /// Always decodes as UTF-8, whatever charset the answer's Content-Type names; Unity's
        /// handler uses that charset when one is given.
        /// </summary>
        public string text { get { return m_Data == null ? null : Encoding.UTF8.GetString(m_Data); } }
        /// <summary>
        /// Does nothing in this stub; in Unity, Dispose releases the handler's native resources.
        /// </summary>
        public void Dispose() { }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal UnityWebRequest m_Request;
        public override float progress { get { return isDone ? 1f : m_Request.m_Transfer.Progress; } }
    }

    public class UnityWebRequest : IDisposable
    {
        readonly string m_Url;
        readonly string m_Method;
        readonly byte[] m_Body;
        readonly List<KeyValuePair<string, string>> m_Headers = new List<KeyValuePair<string, string>>();
        int m_Timeout;
        internal HttpTransfer m_Transfer;
        UnityWebRequestAsyncOperation m_Operation;
        bool m_Done;

        UnityWebRequest(string url, string method, byte[] body)
        {
            m_Url = url;
            m_Method = method;
            m_Body = body;
            downloadHandler = new DownloadHandler();
        }

        /// <summary>A POST of the form's fields, url-encoded, with a buffer for the answer.</summary>
        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            UnityWebRequest r = new UnityWebRequest(uri, "POST", formData != null ? formData.Encode() : new byte[0]);
            r.SetRequestHeader("Content-Type", WWWForm.ContentType);
            return r;
        }

        public DownloadHandler downloadHandler { get; set; }

        /// <summary>Seconds before the request gives up (0: no limit). Set before sending.</summary>
        public int timeout
        {
            get { return m_Timeout; }
            set
            {
                if (m_Transfer != null) throw new InvalidOperationException("UnityWebRequest has already been sent; its timeout cannot be changed");
                m_Timeout = Math.Max(0, value);
            }
        }

        public void SetRequestHeader(string name, string value)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentException("Cannot set a request header with a null or empty name");
            if (value == null) throw new ArgumentException("Cannot set a request header with a null value");
            if (m_Transfer != null) throw new InvalidOperationException("UnityWebRequest has already been sent; its request headers cannot be modified");
            m_Headers.RemoveAll(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase));
            m_Headers.Add(new KeyValuePair<string, string>(name, value));
        }

        /// <summary>The answer's headers; null until an answer came.</summary>
        public Dictionary<string, string> GetResponseHeaders()
        {
            return m_Done && m_Transfer.Headers != null ? new Dictionary<string, string>(m_Transfer.Headers) : null;
        }

        /// <summary>Old name of SendWebRequest.</summary>
        public AsyncOperation Send() { return SendWebRequest(); }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (m_Transfer != null) throw new InvalidOperationException("UnityWebRequest has already been sent");
            m_Operation = new UnityWebRequestAsyncOperation { m_Request = this };
            m_Transfer = HttpTransfer.Start(m_Method, m_Url, m_Headers, m_Body, m_Timeout, 0, Finished);
            return m_Operation;
        }

        void Finished(HttpTransfer t)
        {
            m_Done = true;
            if (downloadHandler != null) downloadHandler.m_Data = t.Data ?? new byte[0];
            m_Operation.Finish();
        }

        public bool isDone { get { return m_Done; } }

        /// <summary>No answer came: refused, unresolved, timed out or aborted.</summary>
        public bool isNetworkError { get { return m_Done && m_Transfer.Failure != null; } }

        public bool isHttpError { get { return m_Done && m_Transfer.Failure == null && m_Transfer.Status >= 400; } }

        /// <summary>The HTTP status; 0 while none arrived.</summary>
        public long responseCode { get { return m_Done ? m_Transfer.Status : 0; } }

        public string error
        {
            get
            {
                if (isNetworkError) return m_Transfer.Failure;
                if (isHttpError) return "HTTP/1.1 " + m_Transfer.Status + " " + m_Transfer.Reason;
                return null;
            }
        }

        /// <summary>Aborts a request still under way and frees the handler.</summary>
        public void Dispose()
        {
            if (m_Transfer != null && !m_Done) m_Transfer.Abort();
            if (downloadHandler != null) downloadHandler.Dispose();
        }
    }

    /// <summary>One GET/POST (or a file:// read) run on a background task. Progress can be read
    /// at any time; the result is handed to the owner's callback on the main thread. A player reset
    /// cancels every transfer under way and drops its result.</summary>
    internal sealed class HttpTransfer
    {
        static readonly HttpClient s_Client = MakeClient(Timeout.InfiniteTimeSpan);
        static readonly Dictionary<int, HttpClient> s_ConnectClients = new Dictionary<int, HttpClient>();
        static CancellationTokenSource s_Reset = new CancellationTokenSource();

        static HttpTransfer()
        {
            Engine.Resetting += () =>
            {
                CancellationTokenSource old = s_Reset;
                s_Reset = new CancellationTokenSource();
                old.Cancel();
            };
        }

        static HttpClient MakeClient(TimeSpan connectTimeout)
        {
            SocketsHttpHandler handler = new SocketsHttpHandler { UseProxy = false, AllowAutoRedirect = true, ConnectTimeout = connectTimeout };
            return new HttpClient(handler) { Timeout = Timeout.InfiniteTimeSpan };
        }

        readonly CancellationTokenSource m_Abort = new CancellationTokenSource();
        long m_Received;
        long m_Total = -1;
        volatile bool m_Done;

        /// <summary>HTTP status, 0 when no answer came.</summary>
        public int Status;
        public string Reason;
        public Dictionary<string, string> Headers;
        public byte[] Data;
        /// <summary>Why no answer came (null when one did).</summary>
        public string Failure;
        public Exception Exception;
        public bool TimedOut, ConnectTimedOut, Aborted;

        public bool Done { get { return m_Done; } }

        /// <summary>Bytes received over the announced length (0 while the length is unknown).</summary>
        public float Progress
        {
            get
            {
                if (m_Done) return 1f;
                long total = Interlocked.Read(ref m_Total);
                if (total <= 0) return 0f;
                return Math.Min(1f, (float)Interlocked.Read(ref m_Received) / total);
            }
        }

        public void Abort() { m_Abort.Cancel(); }

        /// <summary>Starts the transfer. timeoutSeconds limits the whole exchange, connectSeconds
        /// only the connection (0: no limit).</summary>
        public static HttpTransfer Start(string method, string url, IEnumerable<KeyValuePair<string, string>> headers, byte[] body,
            int timeoutSeconds, int connectSeconds, Action<HttpTransfer> onDone)
        {
            HttpTransfer t = new HttpTransfer();
            List<KeyValuePair<string, string>> hs = new List<KeyValuePair<string, string>>(headers ?? new KeyValuePair<string, string>[0]);
            CancellationToken reset = s_Reset.Token;
            Task.Run(async () =>
            {
                await t.Run(method, url, hs, body, timeoutSeconds, connectSeconds, reset);
                if (reset.IsCancellationRequested) return;
                Engine.RunOnMainThread(() =>
                {
                    if (reset.IsCancellationRequested) return;
                    t.m_Done = true;
                    onDone(t);
                });
            });
            return t;
        }

        async Task Run(string method, string url, List<KeyValuePair<string, string>> headers, byte[] body,
            int timeoutSeconds, int connectSeconds, CancellationToken reset)
        {
            using CancellationTokenSource timer = new CancellationTokenSource();
            if (timeoutSeconds > 0) timer.CancelAfter(TimeSpan.FromSeconds(timeoutSeconds));
            using CancellationTokenSource all = CancellationTokenSource.CreateLinkedTokenSource(m_Abort.Token, timer.Token, reset);
            try
            {
                Uri uri = new Uri(url);
                if (uri.IsFile) ReadFile(uri.LocalPath);
                else await Exchange(method, uri, headers, body, connectSeconds, all.Token);
            }
            catch (Exception e)
            {
                Exception = e;
                Status = 0;
                Headers = null;
                if (m_Abort.IsCancellationRequested || reset.IsCancellationRequested) { Aborted = true; Failure = "Request aborted"; }
                else if (timer.IsCancellationRequested) { TimedOut = true; Failure = "Request timeout"; }
                else if (HasTimeout(e)) { ConnectTimedOut = true; Failure = "Request timeout"; }
                else if (e is HttpRequestException h && h.HttpRequestError == HttpRequestError.NameResolutionError) Failure = "Cannot resolve destination host";
                else if (e is HttpRequestException) Failure = "Cannot connect to destination host";
                else if (e is UriFormatException) Failure = "Malformed URL";
                else Failure = e.Message;
            }
        }

        static bool HasTimeout(Exception e)
        {
            for (; e != null; e = e.InnerException) if (e is TimeoutException) return true;
            return false;
        }

        void ReadFile(string path)
        {
            if (!File.Exists(path))
            {
                Exception = new FileNotFoundException("Couldn't open file " + path, path);
                Failure = "Couldn't open file " + path;
                return;
            }
            Interlocked.Exchange(ref m_Total, new FileInfo(path).Length);
            Data = File.ReadAllBytes(path);
            Interlocked.Exchange(ref m_Received, Data.Length);
            Status = 200;
            Reason = "OK";
        }

        async Task Exchange(string method, Uri uri, List<KeyValuePair<string, string>> headers, byte[] body, int connectSeconds, CancellationToken token)
        {
            using HttpRequestMessage req = new HttpRequestMessage(new HttpMethod(method), uri);
            if (body != null) req.Content = new ByteArrayContent(body);
            foreach (KeyValuePair<string, string> h in headers)
            {
                if (req.Headers.TryAddWithoutValidation(h.Key, h.Value)) continue;
                if (req.Content == null) req.Content = new ByteArrayContent(new byte[0]);
                req.Content.Headers.Remove(h.Key);
                req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
            }
            using HttpResponseMessage resp = await ClientFor(connectSeconds).SendAsync(req, HttpCompletionOption.ResponseHeadersRead, token);
            Dictionary<string, string> hs = new Dictionary<string, string>();
            foreach (KeyValuePair<string, IEnumerable<string>> h in resp.Headers) hs[h.Key] = string.Join(", ", h.Value);
            foreach (KeyValuePair<string, IEnumerable<string>> h in resp.Content.Headers) hs[h.Key] = string.Join(", ", h.Value);
            Interlocked.Exchange(ref m_Total, resp.Content.Headers.ContentLength ?? -1);

            MemoryStream buffer = new MemoryStream();
            using (Stream s = await resp.Content.ReadAsStreamAsync(token))
            {
                byte[] chunk = new byte[16384];
                int n;
                while ((n = await s.ReadAsync(chunk, 0, chunk.Length, token)) > 0)
                {
                    buffer.Write(chunk, 0, n);
                    Interlocked.Add(ref m_Received, n);
                }
            }
            Data = buffer.ToArray();
            Headers = hs;
            Reason = resp.ReasonPhrase ?? "";
            Status = (int)resp.StatusCode;
        }

        static HttpClient ClientFor(int connectSeconds)
        {
            if (connectSeconds <= 0) return s_Client;
            lock (s_ConnectClients)
            {
                if (!s_ConnectClients.TryGetValue(connectSeconds, out HttpClient c))
                    s_ConnectClients[connectSeconds] = c = MakeClient(TimeSpan.FromSeconds(connectSeconds));
                return c;
            }
        }
    }
}
