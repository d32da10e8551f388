/*
 * Parses text into a ParseableString through the base converter, using the logical parser type
 * unless the constructor is given another. It wraps the result in a ConditionType that carries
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
	public class ConditionsConverter : ParseableStringConverter 
	{
		public ConditionsConverter() : this(ParserType.Logical)
		{

		}
		public ConditionsConverter(ParserType conditionType)
		{
			Type = conditionType;
		}

		public override object  ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			ParseableString m_SourceExp = base.ConvertFrom(context, culture, value) as ParseableString;

			if (m_SourceExp != null)
				return new ConditionType(m_SourceExp, Type);
			return null;
		}
	}
}
