// Stand-in of the PSM SDK (Sce.PlayStation.Core.Input and .Environment): touch data, fed by the
// stand-in device, which reads presses typed on standard input, one a line, in screen pixels:
//   "x y" a tap, "x y n" held for n frames, "x1 y1 x2 y2" a drag.
// Each press starts after half a second without touch; at the end of standard input, once the
// last press is done, the program ends, as closing the app on the device would.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Sce.PlayStation.Core.Input
{
	public enum TouchStatus { None, Down, Up, Move }

	public struct TouchData
	{
		public int ID;
		public TouchStatus Status;
		// -0.5 at the left or top edge of the screen, 0.5 at the right or bottom edge
		public float X;
		public float Y;
	}

	public static class Touch
	{
		static readonly List<TouchData> data = new List<TouchData>();

		public static List<TouchData> GetData(int deviceIndex) { return data; }
	}
}

namespace Sce.PlayStation.Core.Environment
{
	using Sce.PlayStation.Core.Input;

	public static class SystemEvents
	{
		const int IdleFrames = 30;
		const int DragFrames = 10;

		static readonly Queue<string> lines = new Queue<string>();
		static readonly Queue<TouchData> press = new Queue<TouchData>();
		static Thread reader;
		static bool inputEnded;
		static int idle;

		public static void CheckEvents()
		{
			if (reader == null) {
				reader = new Thread(ReadInput) { IsBackground = true };
				reader.Start();
			}
			List<TouchData> touches = Touch.GetData(0);
			touches.Clear();
			if (press.Count > 0) {
				touches.Add(press.Dequeue());
				idle = 0;
				return;
			}
			if (++idle < IdleFrames)
				return;
			string line = null;
			lock (lines) {
				if (lines.Count > 0)
					line = lines.Dequeue();
				else if (inputEnded)
					System.Environment.Exit(0);
			}
			if (line != null && ParsePress(line))
				touches.Add(press.Dequeue());
		}

		static void ReadInput()
		{
			string line;
			while ((line = Console.In.ReadLine()) != null)
				lock (lines) lines.Enqueue(line);
			lock (lines) inputEnded = true;
		}

		static bool ParsePress(string line)
		{
			string[] parts = line.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
			float[] v = new float[parts.Length];
			for (int i = 0; i < parts.Length; i++)
				if (!float.TryParse(parts[i], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v[i]))
					return false;
			if (v.Length == 2 || v.Length == 3) {
				int frames = v.Length == 3 ? Math.Max(1, (int)v[2]) : 1;
				press.Enqueue(At(v[0], v[1], TouchStatus.Down));
				for (int i = 1; i < frames; i++)
					press.Enqueue(At(v[0], v[1], TouchStatus.Move));
				press.Enqueue(At(v[0], v[1], TouchStatus.Up));
			} else if (v.Length == 4) {
				press.Enqueue(At(v[0], v[1], TouchStatus.Down));
				for (int i = 1; i <= DragFrames; i++)
					press.Enqueue(At(v[0] + (v[2] - v[0]) * i / DragFrames, v[1] + (v[3] - v[1]) * i / DragFrames, TouchStatus.Move));
				press.Enqueue(At(v[2], v[3], TouchStatus.Up));
			} else {
				return false;
			}
			return true;
		}

		static TouchData At(float x, float y, TouchStatus status)
		{
			return new TouchData { Status = status, X = x / 960.0f - 0.5f, Y = y / 544.0f - 0.5f };
		}
	}
}
