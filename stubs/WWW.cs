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
            this.url = url;
            download = Task.Run(() => Fetch(url));
        }

        public string url { get; }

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

        private static async Task<byte[]> Fetch(string url)
        {
            Uri uri = new Uri(url);
            string address;
            if (!uri.IsFile && hostAddresses.TryGetValue(uri.Host, out address))
            {
                if (!address.StartsWith("http://") && !address.StartsWith("https://"))
                {
                    return await ReadFile(Path.Combine(address, Uri.UnescapeDataString(uri.AbsolutePath.TrimStart('/'))));
                }
                uri = new Uri(address.TrimEnd('/') + uri.PathAndQuery);
            }
            if (uri.IsFile)
            {
                return await ReadFile(uri.LocalPath);
            }
            using (HttpResponseMessage response = await client.GetAsync(uri))
            {
                if (!response.IsSuccessStatusCode)
                {
                    throw new HttpRequestException((int)response.StatusCode + " " + response.ReasonPhrase);
                }
                return await response.Content.ReadAsByteArrayAsync();
            }
        }

        /// <summary>A folder answers with an empty body, as a server answers its root.</summary>
        private static async Task<byte[]> ReadFile(string path)
        {
            if (Directory.Exists(path))
            {
                return new byte[0];
            }
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("404 Not Found: " + path);
            }
            return await File.ReadAllBytesAsync(path);
        }
    }
}
