/*
 * Converts text to a UniqueType by letting the parseable-string base parse it and pairing the
 * result with the parser type, which defaults to Action. Anything the base does not return as a
 * ParseableString becomes null.
 */
using System;
using System.ComponentModel;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Converters
{
	public class UniqueConverter : ParseableStringConverter
	{
		public UniqueConverter() : this(ParserType.Action) { }
		public UniqueConverter(ParserType uniqueType) 
		{ 
			Type = uniqueType;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			ParseableString pval = base.ConvertFrom(context, culture, value) as ParseableString;
			if (pval != null)
				return new UniqueType(pval, Type);
			return null;
		}
	}
}
