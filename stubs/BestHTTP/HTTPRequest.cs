// Stand-in for Best HTTP's request (the project's modified copy, which has RequestMessage as the
// body text). The exchange runs through System.Net.Http on a background task; the callback gets
// (request, response) on the main thread, the response null unless the state is Finished.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine.Networking;

namespace BestHTTP
{
    public enum HTTPMethods
    {
        Get,
        Post
    }

    public enum HTTPRequestStates
    {
        Initial,
        Processing,
        Finished,
        Error,
        Aborted,
        ConnectionTimedOut,
        TimedOut
    }

    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);

    public sealed class HTTPRequest
    {
        // Best HTTP's defaults: 20 s to connect, 60 s for the whole request.
        const int ConnectSeconds = 20;
        const int TimeoutSeconds = 60;

        readonly Uri m_Uri;
        readonly HTTPMethods m_Method;
        readonly OnRequestFinishedDelegate m_Callback;
        readonly List<KeyValuePair<string, string>> m_Headers = new List<KeyValuePair<string, string>>();

        public HTTPRequest(Uri uri, OnRequestFinishedDelegate callback) : this(uri, HTTPMethods.Get, callback) { }

        public HTTPRequest(Uri uri, HTTPMethods methodType, OnRequestFinishedDelegate callback)
        {
            m_Uri = uri;
            m_Method = methodType;
            m_Callback = callback;
            State = HTTPRequestStates.Initial;
        }

        public HTTPRequestStates State { get; private set; }

        /// <summary>What went wrong when the state is Error (or a timeout).</summary>
        public Exception Exception { get; private set; }

        /// <summary>The body, sent as UTF-8 text.</summary>
        public string RequestMessage { get; set; }

        /// <summary>The body as bytes, when no RequestMessage is set.</summary>
        public byte[] RawData { get; set; }

        /// <summary>Adds a value to the header (a name may carry several values).</summary>
        public void AddHeader(string name, string value)
        {
            m_Headers.Add(new KeyValuePair<string, string>(name, value));
        }

        public HTTPRequest Send()
        {
            if (State != HTTPRequestStates.Initial) return this;
            State = HTTPRequestStates.Processing;
            byte[] body = RequestMessage != null ? Encoding.UTF8.GetBytes(RequestMessage) : RawData ?? (m_Method == HTTPMethods.Post ? new byte[0] : null);
            HttpTransfer.Start(m_Method == HTTPMethods.Post ? "POST" : "GET", m_Uri.AbsoluteUri, m_Headers, body, TimeoutSeconds, ConnectSeconds, Finished);
            return this;
        }

        void Finished(HttpTransfer t)
        {
            HTTPResponse response = null;
            if (t.Failure == null)
            {
                State = HTTPRequestStates.Finished;
                response = new HTTPResponse(t.Status, t.Reason, t.Data);
            }
            else
            {
                Exception = t.Exception;
                if (t.Aborted) State = HTTPRequestStates.Aborted;
                else if (t.ConnectTimedOut) State = HTTPRequestStates.ConnectionTimedOut;
                else if (t.TimedOut) State = HTTPRequestStates.TimedOut;
                else State = HTTPRequestStates.Error;
            }
            if (m_Callback != null) m_Callback(this, response);
        }
    }
}
