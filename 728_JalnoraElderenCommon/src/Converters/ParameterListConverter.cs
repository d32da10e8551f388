/*
 * Parses parameter lists with the parametros parser, ignoring positions, into
 * ObjectParametersType. When the output is a SpecString, the result is tagged with the params
 * property type name.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Services;

namespace Jalnora.Elderen.Common.Converters
{
	public class ParameterListConverter : ParseableStringConverter
	{
		public ParameterListConverter() : base(ParserType.parametros)
		{
			IgnorePosition = true;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			ParseableString str = base.ConvertFrom(context, culture, value) as ParseableString;
			if (str != null)
				return new ObjectParametersType(str);
			return null;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			object propSpec = base.ConvertTo(context, culture, value, destinationType);
			if (destinationType == typeof(SpecString))
			{
				SpecString spec = propSpec as SpecString;
				// A missing or empty spec is replaced by the empty list "[]" so the property still
				// gets a params-typed value; otherwise the existing spec is retagged in place.
				if (spec == null || spec.Value == String.Empty)
					propSpec = new SpecString("[]", "params");
				else
					spec.PropTypeName = "params";
			}
			return propSpec;
		}
	}
}
