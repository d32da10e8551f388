/*
 * Wraps one prebuilt fact so it can sit among other expressions. ToFacts returns that fact
 * unchanged in a one-element array, which holds null if the default constructor was used.
 */
using Jalnora.Elderen.Debugx.SpcParser;


namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class GXGenericExpression : GXExpression
	{
		#region Members

		private Fact m_fact;
		
		#endregion

		#region Constructors
		public GXGenericExpression()
		{
			ExpressionType = GXExpressionType.GENERIC;
		}

		public GXGenericExpression(Fact t) : this()
		{
			m_fact = t;
		}
		#endregion

		#region Public		
		public override Fact[] ToFacts()
		{
			return new Fact[] { m_fact };
		}
		#endregion
	}
}
