// Stand-in for System.Drawing.IconLib.SingleIcon of IconLib.dll: one icon made of images, each
// written into the icon as a 32-bit image with its AND mask.
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;

namespace System.Drawing.IconLib
{
	public class SingleIcon : IEnumerable<Bitmap>
	{
		private readonly List<Bitmap> m_Images = new List<Bitmap>();

		public SingleIcon(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		/// <summary>
		/// Adds a copy of the bitmap as one image of the icon.
		/// </summary>
		public void Add(Bitmap bitmap)
		{
			m_Images.Add(new Bitmap(bitmap));
		}

		/// <summary>
		/// Replaces the images of the icon with the given image.
		/// </summary>
		public void CreateFrom(Image image, IconOutputFormat format)
		{
			m_Images.Clear();
			m_Images.Add(new Bitmap(image));
		}

		public Icon Icon
		{
			get
			{
				MemoryStream stream = new MemoryStream();
				BinaryWriter writer = new BinaryWriter(stream);
				writer.Write((ushort)0);
				writer.Write((ushort)1);
				writer.Write((ushort)m_Images.Count);
				List<byte[]> images = new List<byte[]>();
				int offset = 6 + 16 * m_Images.Count;
				foreach (Bitmap bitmap in m_Images)
				{
					byte[] data = ToIconImage(bitmap);
					writer.Write((byte)(bitmap.Width >= 256 ? 0 : bitmap.Width));
					writer.Write((byte)(bitmap.Height >= 256 ? 0 : bitmap.Height));
					writer.Write((byte)0);
					writer.Write((byte)0);
					writer.Write((ushort)1);
					writer.Write((ushort)32);
					writer.Write(data.Length);
					writer.Write(offset);
					offset += data.Length;
					images.Add(data);
				}
				foreach (byte[] data in images)
					writer.Write(data);
				stream.Position = 0;
				return new Icon(stream);
			}
		}

		private static byte[] ToIconImage(Bitmap bitmap)
		{
			int width = bitmap.Width, height = bitmap.Height;
			int maskStride = ((width + 31) / 32) * 4;
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			BITMAPINFOHEADER header = new BITMAPINFOHEADER();
			header.biSize = 40;
			header.biWidth = width;
			header.biHeight = height * 2;
			header.biPlanes = 1;
			header.biBitCount = 32;
			header.biSizeImage = (uint)((width * 4 + maskStride) * height);
			writer.Write(header.biSize); writer.Write(header.biWidth); writer.Write(header.biHeight);
			writer.Write(header.biPlanes); writer.Write(header.biBitCount); writer.Write(header.biCompression);
			writer.Write(header.biSizeImage); writer.Write(header.biXPelsPerMeter); writer.Write(header.biYPelsPerMeter);
			writer.Write(header.biClrUsed); writer.Write(header.biClrImportant);
			// Rows go bottom-up: first the colours, then the mask (set where the pixel is fully transparent).
			byte[] mask = new byte[maskStride * height];
			for (int y = height - 1; y >= 0; y--)
			{
				int row = height - 1 - y;
				for (int x = 0; x < width; x++)
				{
					Color c = bitmap.GetPixel(x, y);
					writer.Write(c.B); writer.Write(c.G); writer.Write(c.R); writer.Write(c.A);
					if (c.A == 0)
						mask[row * maskStride + x / 8] |= (byte)(0x80 >> (x % 8));
				}
			}
			writer.Write(mask);
			return stream.ToArray();
		}

		public IEnumerator<Bitmap> GetEnumerator()
		{
			return m_Images.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
