using System;

namespace Jalnora.Common.Language.Parser
{
	/// <summary>
	/// Settings the native parser reads through the parser manager while it parses.
	/// </summary>
	public class ParserSettings
	{
		/// <summary>
		/// The grammar variant; the native parser takes value 1 as its alternate parsing.
		/// </summary>
		public enum ParsingType
		{
			Default = 0,
			VallevanParsingMode = 1
		}

		private ParsingType m_Type;
		private bool m_Compatibility90;

		public ParserSettings()
			: this(ParsingType.Default)
		{
		}

		public ParserSettings(ParsingType type)
		{
			m_Type = type;
		}

		public ParsingType Type
		{
			get { return m_Type; }
		}

		/// <summary>
		/// Parse with the 9.0 compatible grammar.
		/// </summary>
		public bool Compatibility90
		{
			get { return m_Compatibility90; }
			set { m_Compatibility90 = value; }
		}
	}
}
