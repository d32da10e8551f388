/*
 * Parses text into a ParseableString through the base converter, using the expression parser type
 * unless the constructor is given another. It wraps the result in a BaseTableType that carries
 * that parser type. When the base returns no ParseableString, the result is null.
 */
using System;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Converters 
{
	public class BaseTableConverter : ParseableStringConverter 
	{
		public BaseTableConverter() : this(ParserType.Expression)
		{

		}
		public BaseTableConverter(ParserType conditionType)
		{
			Type = conditionType;
		}

		public override object  ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			ParseableString m_SourceExp = base.ConvertFrom(context, culture, value) as ParseableString;

			if (m_SourceExp != null)
				return new BaseTableType(m_SourceExp, Type);
			return null;
		}
	}
}
