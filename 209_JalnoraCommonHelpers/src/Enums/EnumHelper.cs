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

		/// <summary>
		/// The enum member of a number. False (and the default member) when no member has it.
		/// </summary>
		public static bool TryParse<EnumType>(int value, out EnumType result)
		{
			if (Enum.IsDefined(typeof(EnumType), value))
			{
				result = (EnumType)Enum.ToObject(typeof(EnumType), value);
				return true;
			}
			result = default(EnumType);
			return false;
		}
	}
}
