// Written from its callers (the setters of Properties.2.cs, .3.cs, .4.cs, .PATTERN.cs and
// SolneTo.SmartDevices.cs, which no part completes): the check a setter runs before it writes a
// value with a fixed list, each piece naming it its own way, and the decoder of the encoded
// property names, which no part holds.
using System;
using System.Linq;
using System.Reflection;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
	public static partial class Properties
	{
		/// <summary>
		/// Stops the setter (ArgumentException) when value is none of the constants that
		/// valuesType (a PATTERN.*_Values class) lists; a null value stops it as well.
		/// </summary>
		public static void ValidateValue<T>(T value, Type valuesType)
		{
			bool listed = valuesType
				.GetFields(BindingFlags.Public | BindingFlags.Static)
				.Where(f => f.IsLiteral || f.IsInitOnly)
				.Any(f => Equals(f.GetValue(null), value));
			if (!listed)
				throw new ArgumentException(string.Format("'{0}' is not a value of {1}", value, valuesType.Name), "value");
		}

		public static void ValidateEnumValue<T>(T value, Type valuesType)
		{
			ValidateValue(value, valuesType);
		}

		public static void CheckAllowedValue<T>(T value, Type valuesType)
		{
			ValidateValue(value, valuesType);
		}

		/// <summary>
		/// The decoder of the encoded property names is missing: nothing is decoded.
		/// </summary>
		internal static string DecodeString(int id)
		{
			return "";
		}
	}
}
