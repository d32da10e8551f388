/*
 * Converts index-list text to and from IndexExpression values. It sets the shared parseable-string
 * converter to the indexList parser with positions ignored and wraps the parsed result; ConvertTo
 * only delegates to the base.
 */
using System;
using System.Globalization;
using System.ComponentModel;

using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Converters
{
	public class IndexExpressionConverter : ParseableStringConverter
	{
		public IndexExpressionConverter()
		{
			Type = ParserType.indexList;
			IgnorePosition = true;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			return base.ConvertTo (context, culture, value, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			ParseableString str = base.ConvertFrom(context, culture, value) as ParseableString;
			if (str != null)
				return new IndexExpression(str);
			// Reached when the base conversion gives no ParseableString, for example for a null
			// input.
			return null;
		}
	}
}
