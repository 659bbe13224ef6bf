using System.Net;
using System.Text;

namespace DataClass
{
    public static class HttpService
    {
        /// <summary>
        /// POSTs JSON text to url and returns the response text.
        /// </summary>
        public static string Post(string body, string url)
        {
            using (var client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                return client.UploadString(url, "POST", body);
            }
        }
    }
}
