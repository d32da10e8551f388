/*
 * Order-by text whose referenced entities are found with the order-by rule, edited through
 * OrderConverter with suggestions. It can be built empty, from a parent and text, or by copying
 * another ParseableString's parent and text.
 */
using System;
using System.ComponentModel;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(OrderConverter))]
	[CustomPropertyFeel(Suggest = true)]
	[Serializable]
	public class OrderType : ParseableString
	{
		public const ParserType Parser = ParserType.ParseOrderByRule;
		public OrderType()
		{ }

		public OrderType(ParseableString data)
			: base(data.Parent, data.Data)
		{ }

		public OrderType(KBObject parent, string data)
			: base(parent, data)
		{ }

		public override ParserType ParserType
		{
			get
			{
				return ParserType.ParseOrderByRule;
			}
		}
	}
}
