// Stand-in for Best HTTP's response: status, reason phrase and the body.
using System.Text;

namespace BestHTTP
{
    public class HTTPResponse
    {
        readonly byte[] m_Data;

        internal HTTPResponse(int statusCode, string message, byte[] data)
        {
            StatusCode = statusCode;
            Message = message;
            m_Data = data ?? new byte[0];
        }

        public int StatusCode { get; private set; }

        /// <summary>The reason phrase of the status line.</summary>
        public string Message { get; private set; }

        /// <summary>A 2xx status, or 304 Not Modified.</summary>
        public bool IsSuccess { get { return StatusCode >= 200 && StatusCode < 300 || StatusCode == 304; } }

        public byte[] Data { get { return m_Data; } }

        /// <summary>The body decoded as UTF-8.</summary>
        public string DataAsText { get { return Encoding.UTF8.GetString(m_Data); } }
    }
}
