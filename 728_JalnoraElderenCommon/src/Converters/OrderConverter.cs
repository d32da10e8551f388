/*
 * Turns order-list text into an OrderType by parsing it through the base converter set to the
 * orderList parser; a failed or null base conversion gives null.
 */
using System.Globalization;
using System.ComponentModel;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Elderen.Common.Converters
{
	public class OrderConverter : ParseableStringConverter
	{
		public OrderConverter() : base(ParserType.orderList)
		{
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			ParseableString str = base.ConvertFrom(context, culture, value) as ParseableString;
			if (str != null)
				return new OrderType(str);
			return null;
		}
	}
}
