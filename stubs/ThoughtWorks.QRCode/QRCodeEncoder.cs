// Stand-in for ThoughtWorks.QRCode.Codec.QRCodeEncoder (ThoughtWorks.QRCode.dll, which no
// registry serves): encodes text (its UTF-8 bytes, byte mode) as a QR code bitmap, following the
// QR code standard (ISO/IEC 18004): Reed-Solomon blocks, function patterns, and the mask with the
// lowest penalty.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace ThoughtWorks.QRCode.Codec
{
	public class QRCodeEncoder
	{
		public enum ENCODE_MODE { BYTE }

		public enum ERROR_CORRECTION { L, M, Q, H }

		public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;

		/// <summary>Pixels per module.</summary>
		public int QRCodeScale { get; set; } = 4;

		/// <summary>The symbol version (1 to 40); 0 takes the smallest that holds the text.</summary>
		public int QRCodeVersion { get; set; } = 7;

		public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;

		// Error correction codewords per block and number of blocks, by level (L, M, Q, H) and version.
		static readonly int[][] EccPerBlock = {
			new[] {-1, 7, 10, 15, 20, 26, 18, 20, 24, 30, 18, 20, 24, 26, 30, 22, 24, 28, 30, 28, 28, 28, 28, 30, 30, 26, 28, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30},
			new[] {-1, 10, 16, 26, 18, 24, 16, 18, 22, 22, 26, 30, 22, 22, 24, 24, 28, 28, 26, 26, 26, 26, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28},
			new[] {-1, 13, 22, 18, 26, 18, 24, 18, 22, 20, 24, 28, 26, 24, 20, 30, 24, 28, 28, 26, 30, 28, 30, 30, 30, 30, 28, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30},
			new[] {-1, 17, 28, 22, 16, 22, 28, 26, 26, 24, 28, 24, 28, 22, 24, 24, 30, 28, 28, 26, 28, 30, 24, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30}};
		static readonly int[][] BlockCount = {
			new[] {-1, 1, 1, 1, 1, 1, 2, 2, 2, 2, 4, 4, 4, 4, 4, 6, 6, 6, 6, 7, 8, 8, 9, 9, 10, 12, 12, 12, 13, 14, 15, 16, 17, 18, 19, 19, 20, 21, 22, 24, 25},
			new[] {-1, 1, 1, 1, 2, 2, 4, 4, 4, 5, 5, 5, 8, 9, 9, 10, 10, 11, 13, 14, 16, 17, 17, 18, 20, 21, 23, 25, 26, 28, 29, 31, 33, 35, 37, 38, 40, 43, 45, 47, 49},
			new[] {-1, 1, 1, 2, 2, 4, 4, 6, 6, 8, 8, 8, 10, 12, 16, 12, 17, 16, 18, 21, 20, 23, 23, 25, 27, 29, 34, 34, 35, 38, 40, 43, 45, 48, 51, 53, 56, 59, 62, 65, 68},
			new[] {-1, 1, 1, 2, 4, 4, 4, 5, 6, 8, 8, 11, 11, 16, 16, 18, 16, 19, 21, 25, 25, 25, 34, 30, 32, 35, 37, 40, 42, 45, 48, 51, 54, 57, 60, 63, 66, 70, 74, 77, 81}};
		// The level's two bits in the format information.
		static readonly int[] FormatBits = { 1, 0, 3, 2 };

		int size;
		bool[,] modules;
		bool[,] isFunction;

		/// <summary>
		/// The QR code of content, dark modules on white, QRCodeScale pixels a module.
		/// </summary>
		public Bitmap Encode(string content)
		{
			byte[] data = Encoding.UTF8.GetBytes(content);
			int ecl = (int)QRCodeErrorCorrect;
			int version = QRCodeVersion;
			if (version == 0)
			{
				version = 1;
				while (version < 40 && DataBitsNeeded(data.Length, version) > DataCodewords(version, ecl) * 8)
					version++;
			}
			if (version < 1 || version > 40)
				throw new ArgumentOutOfRangeException(nameof(QRCodeVersion));
			if (DataBitsNeeded(data.Length, version) > DataCodewords(version, ecl) * 8)
				throw new ArgumentException("The text is too long for a version " + version + " QR code.", nameof(content));

			// Byte mode indicator, character count, the bytes, terminator and pad codewords.
			List<bool> bits = new List<bool>();
			AppendBits(bits, 4, 4);
			AppendBits(bits, data.Length, version <= 9 ? 8 : 16);
			foreach (byte b in data)
				AppendBits(bits, b, 8);
			int capacity = DataCodewords(version, ecl) * 8;
			AppendBits(bits, 0, Math.Min(4, capacity - bits.Count));
			AppendBits(bits, 0, (8 - bits.Count % 8) % 8);
			for (int pad = 0xEC; bits.Count < capacity; pad ^= 0xEC ^ 0x11)
				AppendBits(bits, pad, 8);
			byte[] codewords = new byte[bits.Count / 8];
			for (int i = 0; i < bits.Count; i++)
				if (bits[i])
					codewords[i >> 3] |= (byte)(1 << (7 - (i & 7)));

			size = version * 4 + 17;
			modules = new bool[size, size];
			isFunction = new bool[size, size];
			DrawFunctionPatterns(version);
			DrawCodewords(AddEccAndInterleave(codewords, version, ecl));

			int bestMask = 0, bestPenalty = int.MaxValue;
			for (int mask = 0; mask < 8; mask++)
			{
				ApplyMask(mask);
				DrawFormatBits(ecl, mask);
				int penalty = Penalty();
				if (penalty < bestPenalty)
				{
					bestMask = mask;
					bestPenalty = penalty;
				}
				ApplyMask(mask);
			}
			ApplyMask(bestMask);
			DrawFormatBits(ecl, bestMask);

			int scale = Math.Max(1, QRCodeScale);
			Bitmap bitmap = new Bitmap(size * scale, size * scale);
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.Clear(Color.White);
				for (int y = 0; y < size; y++)
					for (int x = 0; x < size; x++)
						if (modules[y, x])
							g.FillRectangle(Brushes.Black, x * scale, y * scale, scale, scale);
			}
			return bitmap;
		}

		static int DataBitsNeeded(int length, int version)
		{
			return 4 + (version <= 9 ? 8 : 16) + length * 8;
		}

		static int RawDataModules(int version)
		{
			int result = (16 * version + 128) * version + 64;
			if (version >= 2)
			{
				int numAlign = version / 7 + 2;
				result -= (25 * numAlign - 10) * numAlign - 55;
				if (version >= 7)
					result -= 36;
			}
			return result;
		}

		static int DataCodewords(int version, int ecl)
		{
			return RawDataModules(version) / 8 - EccPerBlock[ecl][version] * BlockCount[ecl][version];
		}

		static void AppendBits(List<bool> bits, int value, int length)
		{
			for (int i = length - 1; i >= 0; i--)
				bits.Add(((value >> i) & 1) != 0);
		}

		static byte[] AddEccAndInterleave(byte[] data, int version, int ecl)
		{
			int numBlocks = BlockCount[ecl][version];
			int eccLen = EccPerBlock[ecl][version];
			int rawCodewords = RawDataModules(version) / 8;
			int numShortBlocks = numBlocks - rawCodewords % numBlocks;
			int shortBlockLen = rawCodewords / numBlocks;
			byte[] divisor = ReedSolomonDivisor(eccLen);
			List<byte[]> blocks = new List<byte[]>();
			for (int i = 0, k = 0; i < numBlocks; i++)
			{
				int dataLen = shortBlockLen - eccLen + (i < numShortBlocks ? 0 : 1);
				byte[] block = new byte[shortBlockLen + 1];
				Array.Copy(data, k, block, 0, dataLen);
				k += dataLen;
				byte[] ecc = ReedSolomonRemainder(data, k - dataLen, dataLen, divisor);
				// Short blocks keep a gap at dataLen so that every block's codeword j sits at index j.
				Array.Copy(ecc, 0, block, shortBlockLen + 1 - eccLen, eccLen);
				blocks.Add(block);
			}
			byte[] result = new byte[rawCodewords];
			int n = 0;
			for (int j = 0; j <= shortBlockLen; j++)
				for (int i = 0; i < numBlocks; i++)
					if (j != shortBlockLen - eccLen || i >= numShortBlocks)
						result[n++] = blocks[i][j];
			return result;
		}

		static byte[] ReedSolomonDivisor(int degree)
		{
			byte[] result = new byte[degree];
			result[degree - 1] = 1;
			int root = 1;
			for (int i = 0; i < degree; i++)
			{
				for (int j = 0; j < degree; j++)
				{
					result[j] = Multiply(result[j], root);
					if (j + 1 < degree)
						result[j] ^= result[j + 1];
				}
				root = Multiply(root, 0x02);
			}
			return result;
		}

		static byte[] ReedSolomonRemainder(byte[] data, int offset, int length, byte[] divisor)
		{
			byte[] result = new byte[divisor.Length];
			for (int i = offset; i < offset + length; i++)
			{
				int factor = data[i] ^ result[0];
				Array.Copy(result, 1, result, 0, result.Length - 1);
				result[result.Length - 1] = 0;
				for (int j = 0; j < result.Length; j++)
					result[j] ^= Multiply(divisor[j], factor);
			}
			return result;
		}

		// Product in GF(2^8) modulo x^8 + x^4 + x^3 + x^2 + 1.
		static byte Multiply(int x, int y)
		{
			int z = 0;
			for (int i = 7; i >= 0; i--)
			{
				z = (z << 1) ^ ((z >> 7) * 0x11D);
				z ^= ((y >> i) & 1) * x;
			}
			return (byte)z;
		}

		void SetFunction(int x, int y, bool dark)
		{
			modules[y, x] = dark;
			isFunction[y, x] = true;
		}

		void DrawFunctionPatterns(int version)
		{
			for (int i = 0; i < size; i++)
			{
				SetFunction(6, i, i % 2 == 0);
				SetFunction(i, 6, i % 2 == 0);
			}
			DrawFinder(3, 3);
			DrawFinder(size - 4, 3);
			DrawFinder(3, size - 4);

			if (version >= 2)
			{
				int numAlign = version / 7 + 2;
				int step = version == 32 ? 26 : (version * 4 + numAlign * 2 + 1) / (numAlign * 2 - 2) * 2;
				int[] positions = new int[numAlign];
				positions[0] = 6;
				for (int i = numAlign - 1, pos = size - 7; i >= 1; i--, pos -= step)
					positions[i] = pos;
				for (int i = 0; i < numAlign; i++)
					for (int j = 0; j < numAlign; j++)
						if (!(i == 0 && j == 0 || i == 0 && j == numAlign - 1 || i == numAlign - 1 && j == 0))
							for (int dy = -2; dy <= 2; dy++)
								for (int dx = -2; dx <= 2; dx++)
									SetFunction(positions[i] + dx, positions[j] + dy, Math.Max(Math.Abs(dx), Math.Abs(dy)) != 1);
			}

			DrawFormatBits(0, 0);
			if (version >= 7)
			{
				int rem = version;
				for (int i = 0; i < 12; i++)
					rem = (rem << 1) ^ ((rem >> 11) * 0x1F25);
				int bits = version << 12 | rem;
				for (int i = 0; i < 18; i++)
				{
					bool bit = ((bits >> i) & 1) != 0;
					int a = size - 11 + i % 3, b = i / 3;
					SetFunction(a, b, bit);
					SetFunction(b, a, bit);
				}
			}
		}

		void DrawFinder(int x, int y)
		{
			for (int dy = -4; dy <= 4; dy++)
				for (int dx = -4; dx <= 4; dx++)
				{
					int dist = Math.Max(Math.Abs(dx), Math.Abs(dy));
					int xx = x + dx, yy = y + dy;
					if (0 <= xx && xx < size && 0 <= yy && yy < size)
						SetFunction(xx, yy, dist != 2 && dist != 4);
				}
		}

		void DrawFormatBits(int ecl, int mask)
		{
			int data = FormatBits[ecl] << 3 | mask;
			int rem = data;
			for (int i = 0; i < 10; i++)
				rem = (rem << 1) ^ ((rem >> 9) * 0x537);
			int bits = (data << 10 | rem) ^ 0x5412;
			for (int i = 0; i <= 5; i++)
				SetFunction(8, i, ((bits >> i) & 1) != 0);
			SetFunction(8, 7, ((bits >> 6) & 1) != 0);
			SetFunction(8, 8, ((bits >> 7) & 1) != 0);
			SetFunction(7, 8, ((bits >> 8) & 1) != 0);
			for (int i = 9; i < 15; i++)
				SetFunction(14 - i, 8, ((bits >> i) & 1) != 0);
			for (int i = 0; i < 8; i++)
				SetFunction(size - 1 - i, 8, ((bits >> i) & 1) != 0);
			for (int i = 8; i < 15; i++)
				SetFunction(8, size - 15 + i, ((bits >> i) & 1) != 0);
			SetFunction(8, size - 8, true);
		}

		void DrawCodewords(byte[] data)
		{
			int i = 0;
			for (int right = size - 1; right >= 1; right -= 2)
			{
				if (right == 6)
					right = 5;
				for (int vert = 0; vert < size; vert++)
					for (int j = 0; j < 2; j++)
					{
						int x = right - j;
						bool upward = ((right + 1) & 2) == 0;
						int y = upward ? size - 1 - vert : vert;
						if (!isFunction[y, x] && i < data.Length * 8)
						{
							modules[y, x] = ((data[i >> 3] >> (7 - (i & 7))) & 1) != 0;
							i++;
						}
					}
			}
		}

		void ApplyMask(int mask)
		{
			for (int y = 0; y < size; y++)
				for (int x = 0; x < size; x++)
				{
					bool invert;
					switch (mask)
					{
						case 0: invert = (x + y) % 2 == 0; break;
						case 1: invert = y % 2 == 0; break;
						case 2: invert = x % 3 == 0; break;
						case 3: invert = (x + y) % 3 == 0; break;
						case 4: invert = (x / 3 + y / 2) % 2 == 0; break;
						case 5: invert = x * y % 2 + x * y % 3 == 0; break;
						case 6: invert = (x * y % 2 + x * y % 3) % 2 == 0; break;
						default: invert = ((x + y) % 2 + x * y % 3) % 2 == 0; break;
					}
					modules[y, x] ^= invert && !isFunction[y, x];
				}
		}

		bool At(int x, int y, bool columns)
		{
			return columns ? modules[x, y] : modules[y, x];
		}

		// The standard's four penalty rules: runs, 2x2 blocks, finder-like patterns and dark balance.
		int Penalty()
		{
			int result = 0;
			for (int pass = 0; pass < 2; pass++)
			{
				bool columns = pass == 1;
				for (int y = 0; y < size; y++)
				{
					int run = 1;
					for (int x = 1; x <= size; x++)
					{
						if (x < size && At(x, y, columns) == At(x - 1, y, columns))
							run++;
						else
						{
							if (run >= 5)
								result += run - 2;
							run = 1;
						}
					}
					for (int x = -4; x + 10 < size + 4; x++)
					{
						bool core = true;
						for (int k = 0; k < 7 && core; k++)
							core = Dark(x + 2 + k, y, columns) == (k != 1 && k != 5);
						if (!core)
							continue;
						if (!Dark(x - 2, y, columns) && !Dark(x - 1, y, columns) && !Dark(x, y, columns) && !Dark(x + 1, y, columns)
							|| !Dark(x + 9, y, columns) && !Dark(x + 10, y, columns) && !Dark(x + 11, y, columns) && !Dark(x + 12, y, columns))
							result += 40;
					}
				}
			}
			int dark = 0;
			for (int y = 0; y < size; y++)
				for (int x = 0; x < size; x++)
				{
					if (modules[y, x])
						dark++;
					if (x + 1 < size && y + 1 < size && modules[y, x] == modules[y, x + 1] && modules[y, x] == modules[y + 1, x] && modules[y, x] == modules[y + 1, x + 1])
						result += 3;
				}
			int total = size * size;
			result += (Math.Abs(dark * 20 - total * 10) + total - 1) / total - 1 > 0 ? ((Math.Abs(dark * 20 - total * 10) + total - 1) / total - 1) * 10 : 0;
			return result;
		}

		// Outside the symbol counts as light.
		bool Dark(int x, int y, bool columns)
		{
			return x >= 0 && x < size && At(x, y, columns);
		}
	}
}
