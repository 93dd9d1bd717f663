// Stand-in of the PSM SDK (Sce.PlayStation.Core.Graphics): a 960x544 screen on which nothing is
// drawn; SwapBuffers holds the pace at 60 frames a second, like the display. Textures take their
// size from their PNG files; a missing file throws, as on the device.
using System;
using System.Diagnostics;
using System.IO;
using StbImageSharp;

namespace Sce.PlayStation.Core.Graphics
{
	public enum VertexFormat { Float3 }

	public enum DrawMode { LineStrip, TriangleFan }

	public struct ImageRect
	{
		public int X;
		public int Y;
		public int Width;
		public int Height;

		public ImageRect(int x, int y, int width, int height) { X = x; Y = y; Width = width; Height = height; }
	}

	public class GraphicsContext : IDisposable
	{
		static readonly Stopwatch clock = Stopwatch.StartNew();
		long frames;

		public ImageRect GetViewport() { return new ImageRect(0, 0, 960, 544); }

		public void Clear() { }

		public void SwapBuffers()
		{
			frames++;
			long wait = frames * 1000 / 60 - clock.ElapsedMilliseconds;
			if (wait > 0)
				System.Threading.Thread.Sleep((int)wait);
			else if (wait < -100)
				frames = clock.ElapsedMilliseconds * 60 / 1000;
		}

		public void SetVertexBuffer(int index, VertexBuffer buffer) { }

		public void DrawArrays(DrawMode mode, int first, int count) { }

		public void Dispose() { }
	}

	public class Texture2D : IDisposable
	{
		public int Width { get; private set; }
		public int Height { get; private set; }

		public Texture2D(string fileName, bool mipmap)
		{
			using (Stream stream = File.OpenRead(Content.Resolve(fileName))) {
				ImageInfo? info = ImageInfo.FromStream(stream);
				if (info == null)
					throw new IOException("not an image: " + fileName);
				Width = info.Value.Width;
				Height = info.Value.Height;
			}
		}

		public void Dispose() { }
	}

	public class VertexBuffer : IDisposable
	{
		public VertexBuffer(int vertexCount, params VertexFormat[] formats) { }

		public void SetVertices(int stream, float[] vertices) { }

		public void Dispose() { }
	}

	public class ShaderProgram : IDisposable
	{
		public void SetUniformValue(int index, ref Matrix4 value) { }

		public void SetUniformValue(int index, ref Vector3 value) { }

		public void Dispose() { }
	}

	// the application's content: "/Application/x" and "Application/x" are Application/x beside the program
	internal static class Content
	{
		public static string Resolve(string path)
		{
			return Path.Combine(AppContext.BaseDirectory, path.TrimStart('/'));
		}
	}
}
