using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts a new run of the player: an empty scene, the clock at zero, its own
// PlayerPrefs file, and the standard output captured in Log.
public abstract class GameTest : IDisposable
{
	protected readonly StringWriter Log = new StringWriter();
	readonly TextWriter console = Console.Out;

	protected GameTest()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "NativeDialogModes.Tests." + Environment.ProcessId + ".json"));
		UnityHost.Reset();
		Console.SetOut(Log);
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}
}
