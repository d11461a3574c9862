// Stand-in for Unity's WWW and textures: it reads file:// paths and loopback http:// addresses
// only. A texture that can't be had is a blank placeholder.
using System;
using System.IO;
using System.Net.Http;

namespace UnityEngine
{
	public class Texture : Object
	{
		public int width { get; set; }
		public int height { get; set; }
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class WWW : IDisposable
	{
		public string url { get; private set; }
		public byte[] bytes { get; private set; }
		public string error { get; private set; }

		public WWW(string url)
		{
			this.url = url;
			try
			{
				Uri uri = new Uri(url);
				if (uri.IsFile)
					bytes = File.ReadAllBytes(uri.LocalPath);
				else if ((uri.Scheme == "http" || uri.Scheme == "https") && uri.IsLoopback)
				{
					using (HttpClient client = new HttpClient())
						bytes = client.GetByteArrayAsync(uri).GetAwaiter().GetResult();
				}
				else
					error = "only file:// and loopback http:// addresses can be had here: " + url;
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}

		public bool isDone
		{
			// Always true here, because the constructor fetches synchronously. Unity's WWW loads
			// in the background.
			get { return true; }
		}

		public string text
		{
			get { return bytes == null ? string.Empty : System.Text.Encoding.UTF8.GetString(bytes); }
		}

		public Texture2D texture
		{
			get
			{
				Texture2D t = new Texture2D(8, 8);
				t.name = Path.GetFileNameWithoutExtension(new Uri(url, UriKind.RelativeOrAbsolute).IsAbsoluteUri ? new Uri(url).LocalPath : url);
				return t;
			}
		}

		public void Dispose()
		{
		}
	}
}
