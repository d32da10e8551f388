using System;

namespace Jalnora.Common.Helpers.Enums
{
	public static class EnumHelper
	{
		/// <summary>
		/// Parses a member name (ignoring case) or a number into the enum type; throws
		/// ArgumentException when the text is neither.
		/// </summary>
		public static EnumType Parse<EnumType>(string value)
		{
			return (EnumType)Enum.Parse(typeof(EnumType), value, true);
		}

		/// <summary>
		/// Parses a member name (ignoring case) or a number into the enum type. False when the text
		/// is neither.
		/// </summary>
		public static bool TryParse<EnumType>(string value, out EnumType result)
		{
			try
			{
				result = (EnumType)Enum.Parse(typeof(EnumType), value, true);
				return true;
			}
			catch (ArgumentException)
			{
				result = default(EnumType);
				return false;
			}
		}
	}
}
