using System;
using System.Collections.Generic;

namespace Jalnora.Common.Helpers.Strings
{
	/// <summary>
	/// Orders strings the way people read them: runs of digits compare by their number, so "Item2"
	/// comes before "Item10"; other runs compare as text with the given comparison. Null sorts first.
	/// </summary>
	public class AlphanumComparator : IComparer<string>
	{
		private readonly StringComparison m_Comparison;

		public AlphanumComparator(StringComparison comparison)
		{
			m_Comparison = comparison;
		}

		public int Compare(string x, string y)
		{
			if (x == null || y == null)
				return (x == null ? 0 : 1) - (y == null ? 0 : 1);

			int i = 0, j = 0;
			while (i < x.Length && j < y.Length)
			{
				string chunkX = NextChunk(x, ref i);
				string chunkY = NextChunk(y, ref j);
				int result;
				if (char.IsDigit(chunkX[0]) && char.IsDigit(chunkY[0]))
				{
					// Leading zeros do not count; a longer number is the bigger one.
					string numX = chunkX.TrimStart('0'), numY = chunkY.TrimStart('0');
					result = numX.Length != numY.Length ? numX.Length.CompareTo(numY.Length) : string.CompareOrdinal(numX, numY);
				}
				else
					result = string.Compare(chunkX, chunkY, m_Comparison);
				if (result != 0)
					return result;
			}
			return (x.Length - i).CompareTo(y.Length - j);
		}

		private static string NextChunk(string s, ref int index)
		{
			int start = index;
			bool digits = char.IsDigit(s[index]);
			while (index < s.Length && char.IsDigit(s[index]) == digits)
				index++;
			return s.Substring(start, index - start);
		}
	}
}
