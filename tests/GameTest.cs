using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts a new run of the player: an empty scene, the clock at zero, its own
// PlayerPrefs file, the game's global state as it starts, and the standard output captured in Log.
public abstract class GameTest : IDisposable
{
	// P3GlobalDatas as the game starts, before any test.
	static readonly Dictionary<FieldInfo, object> globalsAtStart = typeof(P3GlobalDatas).GetFields(BindingFlags.Static | BindingFlags.Public).ToDictionary(f => f, f => Copy(f.GetValue(null)));

	static object Copy(object value)
	{
		return value is Array ? ((Array)value).Clone() : value;
	}

	protected readonly StringWriter Log = new StringWriter();
	readonly TextWriter console = Console.Out;

	protected GameTest()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "NativeDialogModes.Tests." + Environment.ProcessId + ".json"));
		UnityHost.Reset();
		foreach (KeyValuePair<FieldInfo, object> global in globalsAtStart)
			global.Key.SetValue(null, Copy(global.Value));
		Console.SetOut(Log);
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}
}
