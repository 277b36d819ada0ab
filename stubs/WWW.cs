// Stand-in for Unity's WWW: fetches for real in the background, http(s) through HttpClient and file:// from disk.
// The hostAddresses setting points a host name at this machine (a loopback server or a folder), so no run leaves it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        /// <summary>Host name to an address on this machine: "http://127.0.0.1:port" or a folder path.</summary>
        public static readonly Dictionary<string, string> hostAddresses = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private static readonly HttpClient client = new HttpClient();

        private readonly Task<byte[]> download;

        public WWW(string url)
        {
            download = Task.Factory.StartNew(() => Fetch(url), TaskCreationOptions.LongRunning);
        }

        public bool isDone
        {
            get { return download.IsCompleted; }
        }

        /// <summary>Null while running and on success.</summary>
        public string error
        {
            get { return download.IsFaulted ? download.Exception.GetBaseException().Message : null; }
        }

        public byte[] bytes
        {
            get { return download.IsCompletedSuccessfully ? download.Result : new byte[0]; }
        }

        public string text
        {
            get { return Encoding.UTF8.GetString(bytes); }
        }

        public Texture2D texture
        {
            get { return new Texture2D { imageBytes = bytes }; }
        }

        /// <summary>Runs on a thread of its own, so a busy thread pool never holds a download back.</summary>
        private static byte[] Fetch(string url)
        {
            Uri uri = new Uri(url);
            string address;
            if (!uri.IsFile && hostAddresses.TryGetValue(uri.Host, out address))
            {
                if (!address.StartsWith("http://") && !address.StartsWith("https://"))
                {
                    return ReadFile(Path.Combine(address, Uri.UnescapeDataString(uri.AbsolutePath.TrimStart('/'))));
                }
                uri = new Uri(address.TrimEnd('/') + uri.PathAndQuery);
            }
            if (uri.IsFile)
            {
                return ReadFile(uri.LocalPath);
            }
            using (HttpResponseMessage response = client.Send(new HttpRequestMessage(HttpMethod.Get, uri)))
            {
                if (!response.IsSuccessStatusCode)
                {
                    throw new HttpRequestException((int)response.StatusCode + " " + response.ReasonPhrase);
                }
                MemoryStream body = new MemoryStream();
                response.Content.ReadAsStream().CopyTo(body);
                return body.ToArray();
            }
        }

        /// <summary>A folder answers with an empty body, as a server answers its root.</summary>
        private static byte[] ReadFile(string path)
        {
            if (Directory.Exists(path))
            {
                return new byte[0];
            }
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("404 Not Found: " + path);
            }
            return File.ReadAllBytes(path);
        }
    }
}
