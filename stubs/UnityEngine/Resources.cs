// Stand-in for Unity's Resources and TextAsset: Resources.Load reads the files shipped in the
// Resources folder beside the program (the game project copies its Resources there).
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		public string text { get; private set; }
		public byte[] bytes { get; private set; }

		internal TextAsset(string name, byte[] bytes)
		{
			this.name = name;
			this.bytes = bytes;
			text = System.Text.Encoding.UTF8.GetString(bytes);
		}
	}

	public static class Resources
	{
		internal static string Folder
		{
			get { return Path.Combine(AppContext.BaseDirectory, "Resources"); }
		}

		// Like Unity's, the path has no extension; a file of any extension matches.
		public static Object Load(string path)
		{
			string full = Path.Combine(Folder, path);
			string dir = Path.GetDirectoryName(full);
			if (!Directory.Exists(dir))
				return null;
			string file = Directory.GetFiles(dir, Path.GetFileName(full) + ".*").OrderBy(f => f).FirstOrDefault();
			return file == null ? null : new TextAsset(Path.GetFileName(path), File.ReadAllBytes(file));
		}
	}
}
