/*
 * Translates between the display text "<default>" and the empty style reference, and leaves every
 * other value to KBObjectReferenceConverter. The two overrides mirror each other, so the marker
 * text round-trips.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Patterns.WorkWith.Converters
{
	/// <summary>
	/// Converter between strings and KBObjectReferences for metadata settings items
	/// </summary>
	public class StyleReferenceConverter : KBObjectReferenceConverter
	{
		private const string NONE = "<default>";

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// Only an exact, case-sensitive match of the marker maps to KBObjectReference.None;
			// any other string is parsed by the base converter.
			if (value is string && ((string)value == NONE))
				return KBObjectReference.None;

			return base.ConvertFrom(context, culture,value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				KBObjectReference reference = value as KBObjectReference;
				if (reference == null || KBObjectReference.IsNone(reference))
					return NONE;
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
