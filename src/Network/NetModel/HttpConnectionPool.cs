/*
 * Reuses HttpRequest objects up to a size cap. GetRequest first returns any pooled request that is
 * not sending, pointed at the new URL. Otherwise it creates and keeps a new request while the pool
 * is below MaxPoolSize, and returns null when the pool is full.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Network.NetModel
{
    public class HttpConnectionPool
    {
        public HttpConnectionPool(int maxPoolSize)
        {
            this.maxPoolSize = maxPoolSize;
        }

        private int maxPoolSize;
        public int MaxPoolSize
        {
            get { return maxPoolSize; }
            set { maxPoolSize = value; }
        }

        List<HttpRequest> httpRequests = new List<HttpRequest>();

        public HttpRequest GetRequest(string url)
        {
            HttpRequest request = null;
            // A reused request keeps its Data, headers and Finished state; only Url is changed.
            request = httpRequests.FirstOrDefault(r => r.IsSendingMessage == false);
            if (request != null)
            {
                request.Url = url;
                return request;
            }

            // Example: with maxPoolSize 2 and both pooled requests sending, this fails and null is
            // returned; lowering MaxPoolSize never removes requests already pooled.
            if (httpRequests.Count < maxPoolSize)
            {
                request = new HttpRequest()
                {
                    Url = url,                    
                };                
                httpRequests.Add(request);
                return request;
            }
            return null;
        }

    }
}
