/*
 * Wraps the ParseableString produced by the base converter in an ExpressionsType for the
 * configured parser type, ExpressionsList by default, and returns null when the base yields
 * anything else.
 */
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.CustomTypes;
using System;
using System.ComponentModel;
using System.Windows;

namespace Jalnora.Elderen.Common.Converters
{
	public class ExpressionsConverter : ParseableStringConverter
	{
		public ExpressionsConverter() : this(ParserType.ExpressionsList)
		{}

		public ExpressionsConverter(ParserType conditionType)
		{
			Type = conditionType;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			var psource = base.ConvertFrom(context, culture, value) as ParseableString;
			if(psource != null)
				return new ExpressionsType(psource, Type);

			return null;
		}
	}
}
