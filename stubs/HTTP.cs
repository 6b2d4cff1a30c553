// Stand-in for the HTTP library (HTTP.WebRequest, HTTP.WebResponse): thin wrappers over
// System.Net.WebRequest and System.Net.WebResponse.
using System.IO;

namespace HTTP
{
    public class WebRequest
    {
        private readonly string url;

        // The field default: it has no address.
        public WebRequest() { }

        public WebRequest(string url)
        {
            this.url = url;
        }

        // System.Net.WebRequest.Create picks up the proxy settings (http_proxy under Mono). The
        // timeouts make a server that does not answer fail after 10 s instead of hanging.
        public System.Net.WebResponse GetResponse()
        {
            System.Net.WebRequest request = System.Net.WebRequest.Create(url);
            request.Timeout = 10000;
            if (request is System.Net.HttpWebRequest http)
                http.ReadWriteTimeout = 10000;
            return request.GetResponse();
        }
    }

    public class WebResponse
    {
        public System.Net.WebResponse Value { private get; set; }

        public long ContentLength { get { return Value.ContentLength; } }

        public string GetString()
        {
            using (StreamReader reader = new StreamReader(Value.GetResponseStream()))
                return reader.ReadToEnd();
        }

        public Stream GetStream()
        {
            return Value.GetResponseStream();
        }

        public void Close()
        {
            Value.Close();
        }
    }
}
