// Stand-in of the PSM SDK (Sce.PlayStation.Core.Audio): music and sound players that open their
// file (a missing file throws, as on the device), keep their settings and play nothing.
using System;
using System.IO;
using Sce.PlayStation.Core.Graphics;

namespace Sce.PlayStation.Core.Audio
{
	public enum BgmStatus { Stopped, Playing, Paused }

	public enum SoundStatus { Stopped, Playing }

	public class Bgm : IDisposable
	{
		internal readonly string FileName;

		public Bgm(string fileName)
		{
			File.ReadAllBytes(Content.Resolve(fileName));
			FileName = fileName;
		}

		public BgmPlayer CreatePlayer() { return new BgmPlayer { Source = this }; }

		public void Dispose() { }
	}

	public class BgmPlayer : IDisposable
	{
		internal Bgm Source;
		public float Volume = 1.0f;
		public bool Loop;
		public BgmStatus Status { get; private set; }

		public void Play() { Status = BgmStatus.Playing; }

		public void Stop() { Status = BgmStatus.Stopped; }

		public void Dispose() { Status = BgmStatus.Stopped; }
	}

	public class Sound : IDisposable
	{
		internal readonly string FileName;

		public Sound(string fileName)
		{
			File.ReadAllBytes(Content.Resolve(fileName));
			FileName = fileName;
		}

		public SoundPlayer CreatePlayer() { return new SoundPlayer { Source = this }; }

		public void Dispose() { }
	}

	public class SoundPlayer : IDisposable
	{
		// the player that played last, for what the speaker would let one hear
		internal static SoundPlayer LastPlayed;
		internal Sound Source;

		public float Volume = 1.0f;
		public SoundStatus Status { get; private set; }

		public void Play()
		{
			Status = SoundStatus.Playing;
			LastPlayed = this;
		}

		public void Stop() { Status = SoundStatus.Stopped; }

		public void Dispose() { Status = SoundStatus.Stopped; }
	}
}
