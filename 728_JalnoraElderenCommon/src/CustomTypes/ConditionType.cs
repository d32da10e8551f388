/*
 * A parseable string that carries the parser type used to read it, ElderenCondition unless the
 * copy constructor is given another type.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Converters;
using System;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[Serializable]
	[TypeConverter(typeof(ConditionsConverter))]
	[Jalnora.Common.Properties.CustomPropertyFeel(Suggest=true)]
	public class ConditionType : ParseableString
	{
		public const ParserType Parser = ParserType.ElderenCondition;
		ParserType m_Type = Parser;
		public ConditionType()
		{
		}

		/// <summary>
		/// Copies parent and text from another ParseableString and lets the caller choose the
		/// parser.
		/// </summary>
		public ConditionType(ParseableString data, ParserType type)
			: base(data.Parent, data.Data)
		{
			m_Type = type;
		}

		public ConditionType(KBObject parent, string data)
			: base(parent, data)
		{
		}

		public override ParserType ParserType
		{
			get { return m_Type; }
		}
	}
}
