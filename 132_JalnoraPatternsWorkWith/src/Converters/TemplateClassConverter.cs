/*
 * Shows a theme class reference as "<template-dependent>" when it is missing or default, and turns
 * that same text back into a reference built with true; all other values go to
 * PatternThemeClassReferenceConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWith.Converters
{
	/// <summary>
	/// Converter from theme classes to THEME-DEPENDENT class references
	/// </summary>
	public class TemplateClassConverter : PatternThemeClassReferenceConverter
	{
		private const string NONE = "<template-dependent>";

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string && ((string)value == NONE))
				return new PatternThemeClassReference(true);

			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				PatternThemeClassReference reference = value as PatternThemeClassReference;
				// A null value also renders as the marker, so an unset property shows
				// "<template-dependent>" rather than an empty string.
				if (reference == null || reference.IsDefault)
					return NONE;
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
