/*
 * Carries an expected expression type for the parser, which can be changed after construction.
 */
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.TypeInfo;

namespace Jalnora.Common.Language.TypeInfo
{
	class ParserTypeInfo : IParserTypeInfo
	{
		ExpressionType m_ExpectedType;

		public ParserTypeInfo(ExpressionType expectedType)
		{
			ExpectedType = expectedType;
		}

		#region IParserTypeInfo Members

		public ExpressionType ExpectedType
		{
			get { return m_ExpectedType; }
			set { m_ExpectedType = value; }
		}

		/// <summary>
		/// Returns true for every value, including null, so no value is ever rejected.
		/// </summary>
		public bool IsValidValue(object value)
		{
			return true;
		}

		#endregion
	}
}
