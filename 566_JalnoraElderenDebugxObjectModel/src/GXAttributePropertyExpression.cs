/*
 * Builds a single fact for reading a property of a numbered attribute, with the attribute number
 * and the quoted property name paired inside one list-argument fact. The constructor and ToFacts
 * both check for null and empty values, since the setters accept anything.
 */
using System;
using Jalnora.Elderen.Debugx.SpcParser;
using System.Collections.Generic;


namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class GXAttributePropertyExpression : GXExpression
	{
		#region Members

		private GXAttribute m_attribute;
		private string m_property;
		
		#endregion

		#region Constructors
		public GXAttributePropertyExpression()
		{
			ExpressionType = GXExpressionType.ATTRIBUTE_PROPERTY;
		}

		public GXAttributePropertyExpression(GXAttribute attribute, string property): this()
		{
			CheckNotNullArgument(attribute, "attribute");
			CheckNotNullArgument(property, "property");
			if(property == string.Empty)
				CheckNotNullArgument(property, "property");

			m_attribute = attribute;
			m_property = property;
		}
		#endregion

		#region Properties
		public GXAttribute Attribute
		{
			set { m_attribute = value; }
			get { return m_attribute; }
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
			CheckNotNullArgument(m_attribute, "Attribute");
			CheckNotNullArgument(m_property, "Property");
			if(m_property == string.Empty)
				CheckNotNullArgument(m_property, "Property");

			List<Fact> generatedFacts = new List<Fact>();

			Fact attributeFact = new Fact("t", new FactSimpleArgument(m_attribute.Number.ToString()), new FactSimpleArgument("2"));

			// Quotes are added only where they are missing, so "Caption" becomes "'Caption'" and
			// "'Caption'" stays as it is. Unlike the method expressions, no parenthesis is
			// appended.
			string property = m_property;
			if(!property.StartsWith("'"))
				property = "'" + property;
			if(!property.EndsWith("'"))
				property = property + "'";
			Fact propertyFact = new Fact("t", new FactSimpleArgument(property), new FactSimpleArgument("3"));

			// Only one fact is returned; the attribute and property facts exist only inside its
			// list argument.
			generatedFacts.Add(new Fact("t", new FactListArgument(attributeFact, propertyFact), new FactSimpleArgument("29")));
			return generatedFacts.ToArray();
		}
		#endregion
	}
}
