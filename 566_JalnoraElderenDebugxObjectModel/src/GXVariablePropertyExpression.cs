/*
 * Builds one fact for reading a property of a variable, pairing the variable name with the quoted
 * property name inside a single list-argument fact. It follows the attribute property expression,
 * except that the inner facts carry two extra zero arguments.
 */
using System;
using Jalnora.Elderen.Debugx.SpcParser;
using System.Collections.Generic;


namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class GXVariablePropertyExpression : GXExpression
	{
		#region Members

		private GXVariable m_variable;
		private string m_property;
		
		#endregion

		#region Constructors
		public GXVariablePropertyExpression()
		{
			ExpressionType = GXExpressionType.VARIABLE_PROPERTY;
		}

		public GXVariablePropertyExpression(GXVariable variable, string property): this()
		{
			CheckNotNullArgument(variable, "variable");
			CheckNotNullArgument(property, "property");
			if(property == string.Empty)
				CheckNotNullArgument(property, "property");

			m_variable = variable;
			m_property = property;
		}
		#endregion

		#region Properties
		public GXVariable Variable
		{
			set { m_variable = value; }
			get { return m_variable; }
		}

		public string Property
		{
			set { m_property = value; }
			get { return m_property; }
		}
		#endregion

		#region Public		
		public override Fact[] ToFacts()
		{
			// Repeated here because the Variable and Property setters skip the constructor's
			// checks.
			CheckNotNullArgument(m_variable, "Variable");
			CheckNotNullArgument(m_property, "Property");
			if(m_property == string.Empty)
				CheckNotNullArgument(m_property, "Property");

			List<Fact> generatedFacts = new List<Fact>();

			Fact variableFact = new Fact("t", new FactSimpleArgument(m_variable.Name), new FactSimpleArgument("23"), new FactSimpleArgument("0"), new FactSimpleArgument("0"));

			// Quotes are added only where they are missing: "Count" becomes "'Count'", and a name
			// already quoted at both ends is left alone.
			string property = m_property;
			if(!property.StartsWith("'"))
				property = "'" + property;
			if(!property.EndsWith("'"))
				property = property + "'";
			Fact propertyFact = new Fact("t", new FactSimpleArgument(property), new FactSimpleArgument("3"), new FactSimpleArgument("0"), new FactSimpleArgument("0"));

			// The result is a one-element array; the variable and property facts appear only
			// inside its list argument.
			generatedFacts.Add(new Fact("t", new FactListArgument(variableFact, propertyFact), new FactSimpleArgument("29")));
			return generatedFacts.ToArray();
		}
		#endregion
	}
}
