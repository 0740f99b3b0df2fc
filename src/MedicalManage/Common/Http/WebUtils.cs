using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace MedicalManage.Common.Http
{
    /// <summary>
    /// HTTP POST of a text body. A failed request or a reply that is not a success status throws.
    /// </summary>
    public class WebUtils
    {
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// POST the body as JSON, encoded in charset; returns the reply body.
        /// </summary>
        public string DoPost_Json(string url, string body, string charset)
        {
            return Post(url, body, charset, "application/json");
        }

        /// <summary>
        /// POST the body as a form, encoded in charset; returns the reply body.
        /// </summary>
        public string DoPost(string url, string body, string charset)
        {
            return Post(url, body, charset, "application/x-www-form-urlencoded");
        }

        private static string Post(string url, string body, string charset, string mediaType)
        {
            ByteArrayContent content = new ByteArrayContent(Encoding.GetEncoding(charset).GetBytes(body));
            content.Headers.ContentType = new MediaTypeHeaderValue(mediaType) { CharSet = charset };
            using (HttpResponseMessage response = client.PostAsync(url, content).GetAwaiter().GetResult())
            {
                response.EnsureSuccessStatusCode();
                return response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            }
        }
    }
}
