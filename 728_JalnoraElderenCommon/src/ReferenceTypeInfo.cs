/*
 * Encodes a table's read, insert, update, delete and base flags as text such as "R1I0U1D0B1" and
 * parses that text back. Each of the Has*Access helpers and IsBaseTable parses the text and
 * returns one flag, giving false whenever parsing fails.
 */
using System;
using System.Text.RegularExpressions;

namespace Jalnora.Elderen.Common
{
	public static class ReferenceTypeInfo
	{
		public static bool ReadTableInfo(string info, out bool read, out bool insert, out bool update, out bool delete, out bool isBase)
		{
			// All outputs are cleared first, so a false return also leaves every flag false.
			read = insert = update = delete = isBase = false;
			if (string.IsNullOrEmpty(info))
				return false;

			// The pattern is not anchored and the B part is optional. So "R1I1U0D0" parses with
			// isBase false, and text around a match, as in "xR1I0U0D0y", is ignored.
			Match m = Regex.Match(info, @"R(0|1)I(0|1)U(0|1)D(0|1)(B(0|1))?");
			if (!m.Success)
				return false;

			read = m.Groups[1].Value.Equals("1");
			insert = m.Groups[2].Value.Equals("1");
			update = m.Groups[3].Value.Equals("1");
			delete = m.Groups[4].Value.Equals("1");
			isBase = m.Groups[6].Success && m.Groups[6].Value.Equals("1");
			return true;
		}

		public static string WriteTableInfo(
				bool read, bool insert, bool update, bool delete, bool isBase)
		{
			// The B part is always written: WriteTableInfo(true, false, true, false, false) gives
			// "R1I0U1D0B0".
			Func<bool, int> bToInt = b => b ? 1 : 0;
			return string.Format("R{0}I{1}U{2}D{3}B{4}",
				bToInt(read), bToInt(insert), bToInt(update), bToInt(delete), bToInt(isBase));
		}

		public static bool HasReadAccess(string info)
		{
			bool read, insert, update, delete, isBase;
			return ReadTableInfo(info, out read, out insert, out update, out delete, out isBase) && read;
		}

		public static bool HasInsertAccess(string info)
		{
			bool read, insert, update, delete, isBase;
			return ReadTableInfo(info, out read, out insert, out update, out delete, out isBase) && insert;
		}

		public static bool HasUpdateAccess(string info)
		{
			bool read, insert, update, delete, isBase;
			return ReadTableInfo(info, out read, out insert, out update, out delete, out isBase) && update;
		}

		public static bool HasDeleteAccess(string info)
		{
			bool read, insert, update, delete, isBase;
			return ReadTableInfo(info, out read, out insert, out update, out delete, out isBase) && delete;
		}

		public static bool IsBaseTable(string info)
		{
			bool read, insert, update, delete, isBase;
			return ReadTableInfo(info, out read, out insert, out update, out delete, out isBase) && isBase;
		}
	}
}
