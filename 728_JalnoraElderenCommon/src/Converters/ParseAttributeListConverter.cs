/*
 * Builds on OrderConverter but switches the parser to attributeList. Whatever
 * OrderConverter.ConvertFrom returns is wrapped as a ParseAttributesList only when it is a
 * ParseableString; otherwise the result is null.
 */
using Jalnora.Architecture.Language.Parser;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Converters
{
	public class ParseAttributeListConverter : OrderConverter
	{
		public ParseAttributeListConverter()
		{
			Type = ParserType.attributeList;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			ParseableString str = base.ConvertFrom(context, culture, value) as ParseableString;
			if (str != null)
				return new ParseAttributesList(str);
			return null;
		}
	}
}
