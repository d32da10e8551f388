using System;
using System.Collections;
using System.Numerics;

namespace PelnoDor.Protection.Common
{
	internal class UninstallCodeDecypherHelper
	{
		private const int NUM_POSITIONS = 12;                   // 96 bits
		private const string KEY = "0x00FE12DC34BA5698";

		internal static DecryptedUninstallCode decrypt(string uninstallCode)
		{
			BitArray bitSet = new BitArray(96);
			DecryptedUninstallCode ret = new DecryptedUninstallCode();
			StringToKey(bitSet, uninstallCode);
			decrypt(bitSet, 0, 63);
			decrypt(bitSet, 32, 95);
			ret.RandomNumber = BitArrayHelper.getValue(bitSet, 88, 95);
			ret.ProductId = BitArrayHelper.getValue(bitSet, 80, 87);
			ret.VersionId = BitArrayHelper.getValue(bitSet, 72, 79);
			ret.Copies = BitArrayHelper.getValue(bitSet, 56, 71);
			ret.SerialNumber = BitArrayHelper.getValue(bitSet, 48, 55);
			ret.RunLevel = BitArrayHelper.getValue(bitSet, 40, 47);
			ret.Date = BitArrayHelper.getValue(bitSet, 24, 39);
			ret.RemainCopies = BitArrayHelper.getValue(bitSet, 8, 23);
			ret.Crc = BitArrayHelper.getValue(bitSet, 0, 7);
			return ret;
		}

		private static void StringToKey(BitArray bitSet, string uninstallCode)
		{
			string code;
			long valueToset;

			int initPos = 0, currStrPos, endStrPos, currBitPos;
			for (currBitPos = 10; currBitPos >= 0; currBitPos -= 2)
			{
				currStrPos = uninstallCode.IndexOf(" ", initPos, StringComparison.Ordinal);
				if (currStrPos == -1)
				{
					currStrPos = 35; //Last charcarter position
				}
				endStrPos = currStrPos;
				code = uninstallCode.Substring(initPos, endStrPos - initPos);
				valueToset = Int64.Parse(code);
				BitArrayHelper.setValue(bitSet, valueToset, currBitPos * 8, (currBitPos + 1) * 8 + 7);
				initPos = currStrPos + 1;
			}
		}

		private static void decrypt(BitArray bitSet, int initPos, int endPos)
		{
			BigInteger productoP;
			BigInteger k = new BigInteger(Convert.ToUInt64("0x0100000000000000", 16));
			BigInteger m = new BigInteger(Convert.ToUInt64(KEY, 16));
			BigInteger M = BigInteger.Parse("89");
			BigInteger EuCL = BigInteger.Parse("90");
			BigInteger EuCR = BigInteger.Parse("44");
			BigInteger g;
			BigInteger mgt8 = BigInteger.Parse("8");
			BigInteger c_2 = BigInteger.Parse("2");
			BigInteger c_1 = BigInteger.Parse("1");
			BigInteger c_0 = BigInteger.Parse("0");
			BigInteger r0 = BigInteger.Parse("0");
			g = m;
			long crc = BitArrayHelper.getValue(bitSet, initPos, initPos + 7); //Save CRC for restoring it after decryption.
			BitArrayHelper.setValue(bitSet, 0, initPos, initPos + 7);   // CRC is masked for decryption.
			if (g % mgt8 == 0) g += c_1;
			productoP = BitArrayHelper.getBigInteger(bitSet, initPos, endPos);
			r0 = ((productoP - g) % M);
			if (BigInteger.Min(productoP, g) == productoP) {
			}
			if ((r0 % c_2).Equals(BigInteger.Zero))
			{
				r0 = (EuCL - r0) / c_2 + EuCR;
			}
			else if ((r0 % c_2).Equals(BigInteger.One))
			{
				r0 = (M - r0) / c_2;
			}
			productoP = (productoP + r0 * k - g) / M;

			BitArrayHelper.setBigInteger(bitSet, productoP, initPos, endPos);
			BitArrayHelper.setValue(bitSet, crc, initPos, initPos + 7);
		}
	}
}
