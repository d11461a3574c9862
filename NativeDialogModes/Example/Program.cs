// The start: Unity's part. It loads the first scene, an object for each named script beside the
// Main Camera, then reads commands on standard input:
//   frames N               runs N frames
//   click LABEL            presses an IMGUI button in the next OnGUI pass
//   send OBJECT METHOD [ARG...]  what a tapped NGUI button or UnitySendMessage does
//   tree                   prints the objects with their widgets' state
using System;
using System.Linq;
using UnityEngine;

static class Program
{
	static int Main(string[] args)
	{
		int scriptCount = Array.FindIndex(args, a => a.StartsWith("--"));
		if (scriptCount < 0)
			scriptCount = args.Length;
		if (scriptCount == 0)
		{
			Console.Error.WriteLine("usage: Example <ScriptClass>... [--platform Android|IPhonePlayer|...] [--items N]");
			return 2;
		}
		int items = 1;
		for (int i = scriptCount; i + 1 < args.Length; i += 2)
		{
			if (args[i] == "--platform")
				Application.platform = (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), args[i + 1]);
			else if (args[i] == "--items")
				items = int.Parse(args[i + 1]);
		}
		Type[] scripts = new Type[scriptCount];
		for (int i = 0; i < scriptCount; ++i)
		{
			scripts[i] = UnityHost.FindScript(typeof(SplashSceneMgr).Assembly, args[i]);
			if (scripts[i] == null)
			{
				Console.Error.WriteLine("no script class " + args[i]);
				return 2;
			}
		}
		UnityHost.LoadScene(scripts[0], items, scripts.Skip(1).ToArray());

		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			string rest = line.Trim().Substring(words[0].Length).Trim();
			switch (words[0])
			{
				case "frames":
					UnityHost.Frames(int.Parse(rest));
					break;
				case "click":
					UnityHost.Click(rest);
					break;
				case "send":
					if (words.Length < 3)
						Console.WriteLine("send OBJECT METHOD [ARG...]");
					else
						UnityHost.Send(words[1], words[2], words.Length > 3 ? string.Join(" ", words.Skip(3)) : null);
					break;
				case "tree":
					UnityHost.Tree(Console.Out);
					break;
				default:
					Console.WriteLine("unknown command " + words[0]);
					break;
			}
		}
		PlayerPrefs.Save();
		return 0;
	}
}
