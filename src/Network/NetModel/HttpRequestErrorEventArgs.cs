/*
 * Event data for HttpClient.Error: the HTTP status code and the response body decoded as text.
 */
using System;

namespace Network.NetModel
{
    public class HttpRequestErrorEventArgs : EventArgs
    {
        public int Status { get; set; }
        public string ResponseText { get; set; }
    }
}
