// Stand-in for the Unity engine (UnityEngine): WWW downloads (file:// from disk, http:// GET on a background task).
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        volatile bool done;
        byte[] data = new byte[0];
        string err;
        Texture2D tex;

        public string url { get; }

        public WWW(string url)
        {
            this.url = url;
            Task.Run(async () =>
            {
                try
                {
                    if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                    {
                        string path = Uri.UnescapeDataString(url.Substring(7));
                        if (File.Exists(path)) data = File.ReadAllBytes(path);
                        else err = "Couldn't open file " + path;
                    }
                    else if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                    {
                        using HttpResponseMessage r = await client.GetAsync(url);
                        if (r.IsSuccessStatusCode) data = await r.Content.ReadAsByteArrayAsync();
                        else err = (int)r.StatusCode + " " + r.ReasonPhrase;
                    }
                    else err = "<url> malformed";
                }
                catch (Exception e) { err = e.InnerException?.Message ?? e.Message; }
                done = true;
            });
        }

        public bool isDone => done;
        public string error => done ? err : null;
        public byte[] bytes => done && err == null ? data : new byte[0];
        public string text => Encoding.UTF8.GetString(bytes);
        public Texture2D texture
        {
            get
            {
                if (tex == null)
                {
                    tex = new Texture2D(8, 8);
                    tex.LoadImage(bytes);
                }
                return tex;
            }
        }
        /// <summary>
        /// Dispose does nothing here, while Unity's aborts a download still running.
        /// </summary>
        public void Dispose() { }
    }
}
