/*
 * Concatenates the facts of several expressions, in order, into one flat sequence without adding
 * any separators between them.
 */
using Jalnora.Elderen.Debugx.SpcParser;
using System.Collections.Generic;


namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class GXStringExpression : GXExpression
	{
		#region Members

		private GXExpression[] m_data;
		
		#endregion

		#region Constructors
		public GXStringExpression()
		{
			ExpressionType = GXExpressionType.STRING;
		}

		/// <summary>
		/// Because this is a params array, calling it with no arguments gives an empty array, and
		/// ToFacts then returns an empty fact array.
		/// </summary>
		public GXStringExpression(params GXExpression[] data): this()
		{
			CheckNotNullArgument(data, "data");
			m_data = data;
		}
		#endregion

		#region Properties
		public GXExpression[] Data
		{
			set { m_data = value; }
			get { return m_data; }
		}
		#endregion

		#region Public		
		public override Fact[] ToFacts()
		{
			CheckNotNullArgument(m_data, "Data");
			List<Fact> generatedFacts = new List<Fact>();
			foreach(GXExpression expr in m_data)
			{
				generatedFacts.AddRange(expr.ToFacts());
			}
			return generatedFacts.ToArray();
		}
		#endregion
	}
}
