using System.IO;
using System.Net;
using System.Text;

namespace TalviRen.Net {
    public static class WebUtils {
        /// <summary>
        /// GETs the url and returns the response body as text (the response's charset, else
        /// UTF-8). Throws WebException when the server does not answer within the timeout, refuses
        /// the connection or answers with an error status.
        /// </summary>
        public static string HttpGetString(string url, int timeoutMilliseconds) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            request.Timeout = timeoutMilliseconds;
            request.ReadWriteTimeout = timeoutMilliseconds;

            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse()) {
                Encoding encoding = Encoding.UTF8;
                if (!string.IsNullOrEmpty(response.CharacterSet)) {
                    try {
                        encoding = Encoding.GetEncoding(response.CharacterSet);
                    } catch (System.ArgumentException) {
                    }
                }
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                    return reader.ReadToEnd();
            }
        }
    }
}
