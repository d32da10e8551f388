/*
 * Emits a literal data value as one fact, passing the text through exactly as given, with no
 * quotes added.
 */
using Jalnora.Elderen.Debugx.SpcParser;
using System.Collections.Generic;


namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class GXPrimitiveExpression : GXExpression
	{
		#region Members

		private string m_data;
		
		#endregion

		#region Constructors
		public GXPrimitiveExpression()
		{
			ExpressionType = GXExpressionType.DATA;
		}

		public GXPrimitiveExpression(string data): this()
		{
			// Null or empty data hands null to CheckNotNullArgument, so both count as missing.
			if(string.IsNullOrEmpty(data))
				CheckNotNullArgument(null, "data");

			m_data = data;
		}
		#endregion

		#region Properties
		public string Data
		{
			set { m_data = value; }
			get { return m_data; }
		}
		#endregion

		#region Public		
		public override Fact[] ToFacts()
		{
			// Checked again because the Data setter bypasses the constructor's validation.
			if(string.IsNullOrEmpty(m_data))
				CheckNotNullArgument(null, "Data");

			List<Fact> generatedFacts = new List<Fact>();
			Fact dataFact = new Fact("t", new FactSimpleArgument(m_data), new FactSimpleArgument("3"));
			generatedFacts.Add(dataFact);
			return generatedFacts.ToArray();
		}
		#endregion
	}
}
