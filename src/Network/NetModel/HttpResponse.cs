/*
 * Holds a completed request's status, response headers, raw body bytes and the HttpRequest that
 * produced them.
 */
using System.Collections.Generic;
using System.Text;

namespace Network.NetModel
{
    public class HttpResponse
    {
        internal string responseLine;
        private Dictionary<string, string> headers;
        internal int status;
        public string ResponseLine
        {
            get { return responseLine; }
        }
        public Dictionary<string, string> Headers
        {
            get { return headers; }
            set { headers = value; }
        }
        public byte[] Data { get; set; }
       
        public int Status
        {
            get { return this.status; }
        }
        public HttpRequest Request { get; set; }
        public string StringContent
        {
            // The bytes are decoded again as UTF-8 on every read, and Encoding.GetString throws if
            // Data is null.
            get { return Encoding.UTF8.GetString(this.Data); }
        }
    }
}
