using System.Text;

namespace Jalnora.Common.Helpers.Strings
{
	/// <summary>
	/// Writes integers in another radix (up to 36: digits, then letters).
	/// </summary>
	public static class IntegerConverter
	{
		const string Digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

		/// <summary>
		/// The value written in the radix, padded with zeros on the left to length characters.
		/// </summary>
		public static string FromRadix(int value, int radix, int length)
		{
			StringBuilder text = new StringBuilder();
			do
			{
				text.Insert(0, Digits[value % radix]);
				value /= radix;
			}
			while (value > 0);
			return text.ToString().PadLeft(length, '0');
		}
	}
}
