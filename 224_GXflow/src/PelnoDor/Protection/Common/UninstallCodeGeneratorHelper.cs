using System;
using System.Collections;

namespace PelnoDor.Protection.Common
{
	internal class UninstallCodeGeneratorHelper
	{
		private const int NUM_POSITIONS = 12;                   // 96 bits
		private const string KEY = "0x00FE12DC34BA5698";

		internal static string getUninstallCode(LicenseRegistryItem item, int copies)
		{
			BitArray bitSet = new BitArray(96);
			BitArrayHelper.setRandom(bitSet, 88, 95);
			BitArrayHelper.setValue(bitSet, item.ProductId, 80, 87);
			BitArrayHelper.setValue(bitSet, item.ProductVersion, 72, 79);
			BitArrayHelper.setValue(bitSet, copies, 56, 71);
			BitArrayHelper.setValue(bitSet, getCurrentTimeAsLong(), 24, 39);
			BitArrayHelper.setValue(bitSet, item.UninstallCodesCount + 1, 48, 55);
			BitArrayHelper.setValue(bitSet, (int)item.RunLevel, 40, 47);
			BitArrayHelper.setValue(bitSet, item.Copies - copies, 8, 23);
			BitArrayHelper.calculateCRC(bitSet, NUM_POSITIONS, 88, 95, 0, 7);
			BitArrayHelper.encrypt(bitSet, 32, 95, KEY);
			BitArrayHelper.encrypt(bitSet, 0, 63, KEY);
			string code = BitArrayHelper.keyToString(bitSet, NUM_POSITIONS);
			return code;
		}

		internal static long getCurrentTimeAsLong()
		{
			DateTime dt = DateTime.Now;
			long timeCoded = 0;
			long day, month, year;
			day = dt.Day;
			month = dt.Month;
			year = dt.Year;
			if ((year < 1999) || (year > 2126))
			{
				timeCoded = 0; //ERROR: year is out of range
			}
			else
			{
				timeCoded = ((day << 11) + (month << 7) + (year - 1999));
			}
			return timeCoded;
		}
	}
}
