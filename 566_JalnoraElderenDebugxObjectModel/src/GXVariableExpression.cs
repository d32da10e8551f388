/*
 * Emits a variable reference that can be indexed. The output is the variable name fact, then, if a
 * row expression is present, the row's facts, an optional comma and column facts, and a
 * closing-parenthesis fact.
 */
using Jalnora.Elderen.Debugx.SpcParser;
using System.Collections.Generic;


namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class GXVariableExpression : GXExpression
	{
		#region Members

		private GXVariable m_variable;
		/// <summary>
		/// Row and column are set only through constructors, and the column constructor chains
		/// through the row one, so a column never exists without a row.
		/// </summary>
		private GXExpression m_row;
		private GXExpression m_column;
		
		#endregion

		#region Constructors
		public GXVariableExpression()
		{
			ExpressionType = GXExpressionType.VARIABLE;
		}

		public GXVariableExpression(GXVariable variable) : this()
		{
			CheckNotNullArgument(variable, "variable");
			m_variable = variable;
		}

		public GXVariableExpression(GXVariable variable, GXExpression row) : this(variable)
		{
			CheckNotNullArgument(row, "row");
			m_row = row;
		}

		public GXVariableExpression(GXVariable variable, GXExpression row, GXExpression column) : this(variable, row)
		{
			CheckNotNullArgument(column, "column");
			m_column = column;
		}
		#endregion

		#region Public		
		public override Fact[] ToFacts()
		{
			CheckNotNullArgument(m_variable, "Variable");

			List<Fact> generatedFacts = new List<Fact>();

			Fact variableFact = new Fact("t", new FactSimpleArgument(m_variable.Name), new FactSimpleArgument("23"));
			generatedFacts.Add(variableFact);

			if(m_row != null)
			{
				Fact[] rowFacts = m_row.ToFacts();
				generatedFacts.AddRange(rowFacts);

				// With row r and column c the output is name, r, ',', c, ')'. With only a row it
				// is name, r, ')', and with neither it is just the name.
				if(m_column != null)
				{
					Fact comma = new Fact("t", new FactSimpleArgument("','"), new FactSimpleArgument("7"));
					generatedFacts.Add(comma);

					Fact[] columnFacts = m_column.ToFacts();
					generatedFacts.AddRange(columnFacts);
				}

				Fact c = new Fact("t", new FactSimpleArgument("')'"), new FactSimpleArgument("4"));
				generatedFacts.Add(c);	

			}
			return generatedFacts.ToArray();
		}
		#endregion
	}
}
