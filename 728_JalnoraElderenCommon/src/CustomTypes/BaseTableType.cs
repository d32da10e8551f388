/*
 * Wraps a parseable string tied to a parent object and reports which parser reads it. The parser
 * kind defaults to base-table text and can be replaced only through the constructor that copies
 * another ParseableString.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[Serializable]
	[System.ComponentModel.TypeConverter(typeof(Converters.BaseTableConverter))]
	public class BaseTableType : ParseableString
	{
		public const ParserType Parser = ParserType.BaseTableText;
		private ParserType m_Type = ParserType.BaseTableText;

		public BaseTableType()
		{

		}
		public BaseTableType(ParseableString data, ParserType type)
			: base(data.Parent, data.Data)
		{
			m_Type = type;
		}

		public BaseTableType(KBObject parent , string data)
			: base(parent, data)
		{
			
		}
		public override ParserType ParserType
		{
			get { return m_Type; }
		}
	}
}
