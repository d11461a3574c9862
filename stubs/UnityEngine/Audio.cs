// Stand-in for Unity 4's audio and asset bundles: an AudioSource keeps its clip and play state
// (a clip that does not loop ends after its length), which `tree` prints. An AssetBundle is a
// folder under Resources: text assets come from its files, audio clips are blank placeholders.
using System;
using System.Globalization;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length { get; internal set; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float volume = 1f;
		public bool mute;
		bool playing;
		float startTime;

		public bool isPlaying
		{
			get { return playing && clip != null && (loop || Time.time - startTime < clip.length); }
		}

		public void Play()
		{
			playing = true;
			startTime = Time.time;
		}

		public void Stop()
		{
			playing = false;
		}

		internal override string State()
		{
			return (clip == null ? "no clip" : "clip=" + clip.name) + (isPlaying ? " playing" : "") + (loop ? " loop" : "")
				+ " volume=" + volume.ToString("0.00", CultureInfo.InvariantCulture) + (mute ? " mute" : "");
		}
	}

	public class AssetBundle : Object
	{
		// The length of each blank placeholder clip, in seconds.
		internal const float ClipLength = 1f;

		public static AssetBundle CreateFromFile(string path)
		{
			return new AssetBundle { name = path };
		}

		public Object Load(string name, Type type)
		{
			if (type == typeof(AudioClip))
				return new AudioClip { name = name, length = ClipLength };
			return Resources.Load(this.name + "/" + name);
		}
	}
}
