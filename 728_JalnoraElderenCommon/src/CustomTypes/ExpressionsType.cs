/*
 * Parseable text whose parser type defaults to Expression. The copy constructor takes the parent
 * and text from another ParseableString and lets the caller choose a different parser type.
 */
using System;
using System.ComponentModel;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Converters;
using System.Windows.Forms;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(ExpressionsConverter))]
	[Jalnora.Common.Properties.CustomPropertyFeel(Suggest = true)]
	[Serializable]
	public class ExpressionsType : ParseableString
	{
		public const ParserType ExpressionParserType = ParserType.Expression;

		public ExpressionsType()
		{}
		public ExpressionsType(ParseableString data, ParserType type)
			:base (data.Parent, data.Data)
		{
			m_Type = type;
		}
		public ExpressionsType(KBObject parent, string data)
			: base(parent, data)
		{
		}

		public override ParserType ParserType
		{
			get { return m_Type; }
		}

		/// <summary>
		/// Initialized here so that every constructor except the copy constructor keeps the
		/// Expression parser type.
		/// </summary>
		private ParserType m_Type = ParserType.Expression;
	}
}
