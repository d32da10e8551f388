using System;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Defines a pattern type converter, to be defined on a pattern type support.
	/// </summary>
	public abstract class PatternCustomTypeConverter : IPatternCustomTypeConverter
	{
		/// <summary>
		/// Converts a value after receiving its string representation.
		/// </summary>
		/// <param name="element">Element that owns the attribute to be converted.</param>
		/// <param name="attribute">Attribute that requested the conversion.</param>
		/// <param name="conversion">Conversion that is requested.</param>
		/// <param name="strValue">Raw string value.</param>
		/// <returns>Converted value</returns>
		public virtual object FromString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion conversion, string strValue)
		{
			// The default passes the raw string through, leaving it unchanged for callers.
			return strValue;
		}

		/// <summary>
		/// Convert a value to its string representation.
		/// </summary>
		/// <param name="element">Element that owns the attribute to be converted.</param>
		/// <param name="attribute">Attribute that requested the conversion.</param>
		/// <param name="conversion">Conversion that is requested.</param>
		/// <param name="value">Raw value.</param>
		/// <returns>String conversion.</returns>
		public virtual string ToString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion conversion, object value)
		{
			// Throws when value is null, so an override is needed for attributes that can be
			// empty.
			return value.ToString();
		}
	}
}
