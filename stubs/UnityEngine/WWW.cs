// Stand-in for Unity's legacy WWW download and WWWForm. A WWW starts its GET (or reads a file://
// path) when made; a coroutine yielding on it resumes in a frame after the result has reached the
// main thread. WWWForm collects fields and encodes them as application/x-www-form-urlencoded.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using UnityEngine.Networking;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly HttpTransfer m_Transfer;

        public WWW(string url)
        {
            m_Transfer = HttpTransfer.Start("GET", url, null, null, 0, 0, t => { });
        }

        public override bool keepWaiting { get { return !isDone; } }

        public bool isDone { get { return m_Transfer.Done; } }

        /// <summary>Bytes received over the announced length; 1 once done.</summary>
        public float progress { get { return m_Transfer.Progress; } }

        /// <summary>Null while running and on success; the failure or "404 Not Found" otherwise.</summary>
        public string error
        {
            get
            {
                if (!isDone) return null;
                if (m_Transfer.Failure != null) return m_Transfer.Failure;
                if (m_Transfer.Status >= 400) return m_Transfer.Status + " " + m_Transfer.Reason;
                return null;
            }
        }

        /// <summary>The downloaded bytes; empty until done.</summary>
        public byte[] bytes
        {
            get { return isDone && m_Transfer.Data != null ? m_Transfer.Data : new byte[0]; }
        }

        /// <summary>A new texture the size of the downloaded PNG or JPEG; an 8x8 one when the
        /// bytes are no image, as Unity gives its "?" picture.</summary>
        public Texture2D texture
        {
            get
            {
                byte[] b = bytes;
                int w, h;
                if (!ImageSize(b, out w, out h)) { w = 8; h = 8; }
                return new Texture2D(w, h);
            }
        }

        public void Dispose()
        {
            if (!isDone) m_Transfer.Abort();
        }

        static bool ImageSize(byte[] b, out int w, out int h)
        {
            w = h = 0;
            // PNG: signature, then the IHDR chunk with big-endian width and height.
            if (b.Length >= 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
            {
                w = b[16] << 24 | b[17] << 16 | b[18] << 8 | b[19];
                h = b[20] << 24 | b[21] << 16 | b[22] << 8 | b[23];
                return w > 0 && h > 0;
            }
            // JPEG: walk the segments to the first start-of-frame marker.
            if (b.Length >= 4 && b[0] == 0xFF && b[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < b.Length && b[i] == 0xFF)
                {
                    int marker = b[i + 1];
                    int len = b[i + 2] << 8 | b[i + 3];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        h = b[i + 5] << 8 | b[i + 6];
                        w = b[i + 7] << 8 | b[i + 8];
                        return w > 0 && h > 0;
                    }
                    i += 2 + len;
                }
            }
            return false;
        }
    }

    public sealed class WWWForm
    {
        internal const string ContentType = "application/x-www-form-urlencoded";
        readonly List<KeyValuePair<string, string>> m_Fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value)
        {
            m_Fields.Add(new KeyValuePair<string, string>(fieldName, value ?? ""));
        }

        /// <summary>The body: name=value pairs joined with '&amp;', UTF-8 and url-encoded.</summary>
        internal byte[] Encode()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> f in m_Fields)
            {
                if (sb.Length > 0) sb.Append('&');
                sb.Append(WebUtility.UrlEncode(f.Key)).Append('=').Append(WebUtility.UrlEncode(f.Value));
            }
            return Encoding.UTF8.GetBytes(sb.ToString());
        }
    }
}
