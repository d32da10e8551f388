/*
 * Builds the fact sequence for a method call on a numbered attribute. The sequence is one head
 * fact pairing the attribute number with the quoted method name and opening parenthesis, then each
 * argument's own facts separated by comma facts, then a closing-parenthesis fact. The constructors
 * check their inputs, but the public setters do not, so ToFacts repeats those checks before
 * emitting anything.
 */
using System;
using Jalnora.Elderen.Debugx.SpcParser;
using System.Collections.Generic;


namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class GXAttributeMethodExpression : GXExpression
	{
		#region Members

		private GXAttribute m_attribute;
		private string m_method;
		/// <summary>
		/// Starts as an empty list, so a call with no arguments still emits the closing
		/// parenthesis. The three-argument constructor replaces it with the caller's list itself,
		/// not a copy.
		/// </summary>
		private List<GXExpression> m_arguments = new List<GXExpression>();
		
		#endregion

		#region Constructors
		public GXAttributeMethodExpression()
		{
			ExpressionType = GXExpressionType.ATTRIBUTE_METHOD;
		}

		public GXAttributeMethodExpression(GXAttribute attribute, string method): this()
		{
			CheckNotNullArgument(attribute, "attribute");
			if(string.IsNullOrEmpty(method))
				CheckNotNullArgument(method, "method");
			m_attribute = attribute;
			m_method = method;
		}

		public GXAttributeMethodExpression(GXAttribute attribute, string method, List<GXExpression> arguments) : this(attribute, method)
		{
			CheckNotNullArgument(arguments, "arguments");
			m_arguments = arguments;
		}

		/// <summary>
		/// The array is copied into a new list, so later changes to the array do not reach this
		/// expression.
		/// </summary>
		public GXAttributeMethodExpression(GXAttribute attribute, string method, GXExpression[] arguments) : this(attribute, method, new List<GXExpression>(arguments))
		{
		}
		#endregion

		#region Properties
		public GXAttribute Attribute
		{
			set { m_attribute = value; }
			get { return m_attribute; }
		}

		public string Method
		{
			set { m_method = value; }
			get { return m_method; }
		}

		public List<GXExpression> Arguments
		{
			set { m_arguments = value; }
			get { return m_arguments; }
		}
		#endregion

		#region Public		
		public override Fact[] ToFacts()
		{
			CheckNotNullArgument(m_attribute, "Attribute");
			if(string.IsNullOrEmpty(m_method))
				CheckNotNullArgument(m_method, "Method");
			CheckNotNullArgument(m_arguments, "Arguments");

			List<Fact> generatedFacts = new List<Fact>();

			Fact attributeFact = new Fact("t", new FactSimpleArgument(m_attribute.Number.ToString()), new FactSimpleArgument("2"), new FactSimpleArgument("0"), new FactSimpleArgument("0"));

			// The name is brought to quoted form ending in an opening parenthesis: "Show" becomes
			// "Show(", then "'Show(", then "'Show('". A name already given as "'Show('" passes
			// through unchanged.
			string method = m_method;
			if(!method.EndsWith("("))
				method = method + "(";

			if(!method.StartsWith("'"))
				method = "'" + method;
			if(!method.EndsWith("'"))
				method = method + "'";

			Fact methodFact = new Fact("t", new FactSimpleArgument(method), new FactSimpleArgument("1"), new FactSimpleArgument("0"), new FactSimpleArgument("0"));

			generatedFacts.Add(new Fact("t", new FactListArgument(attributeFact, methodFact), new FactSimpleArgument("31")));

			Fact comma;
			if(m_arguments.Count > 0)
			{
				comma = new Fact("t", new FactSimpleArgument("','"), new FactSimpleArgument("7"));
				// With arguments a, b and c, the output after the head fact is a, ',', b, ',', c,
				// ')'. The index test keeps a comma off the last argument.
				for(int i = 0; i < m_arguments.Count; i++)
				{
					Fact[] argFacts = m_arguments[i].ToFacts();
					generatedFacts.AddRange(argFacts);
					if(i < m_arguments.Count - 1) 
						generatedFacts.Add(comma);
				}
			}

			Fact c = new Fact("t", new FactSimpleArgument("')'"), new FactSimpleArgument("4"));
			generatedFacts.Add(c);			
			return generatedFacts.ToArray();
		}
		#endregion
	}
}
