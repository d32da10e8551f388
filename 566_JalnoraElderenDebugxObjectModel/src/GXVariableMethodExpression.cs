/*
 * Builds the fact sequence for calling a method on a variable. It emits one head fact pairing the
 * variable name with the quoted method name and opening parenthesis, then each argument's facts
 * separated by commas, then a closing-parenthesis fact. It mirrors the attribute method
 * expression, but identifies the target by variable name instead of attribute number.
 */
using System;
using Jalnora.Elderen.Debugx.SpcParser;
using System.Collections.Generic;


namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class GXVariableMethodExpression : GXExpression
	{
		#region Members

		private GXVariable m_variable;
		private string m_method;
		/// <summary>
		/// Defaults to an empty list. The list constructor replaces it with the caller's list
		/// rather than a copy.
		/// </summary>
		private List<GXExpression> m_arguments = new List<GXExpression>();
		
		#endregion

		#region Constructors
		public GXVariableMethodExpression()
		{
			ExpressionType = GXExpressionType.VARIABLE_METHOD;
		}

		public GXVariableMethodExpression(GXVariable variable, string method): this()
		{
			CheckNotNullArgument(variable, "variable");
			if(string.IsNullOrEmpty(method))
				CheckNotNullArgument(method, "method");
			m_variable = variable;
			m_method = method;
		}

		public GXVariableMethodExpression(GXVariable variable, string method, List<GXExpression> arguments) : this(variable, method)
		{
			CheckNotNullArgument(arguments, "arguments");
			m_arguments = arguments;
		}

		/// <summary>
		/// The array is copied into a new list before being stored.
		/// </summary>
		public GXVariableMethodExpression(GXVariable variable, string method, GXExpression[] arguments) : this(variable, method, new List<GXExpression>(arguments))
		{
		}
		#endregion

		#region Properties
		public GXVariable Variable
		{
			set { m_variable = value; }
			get { return m_variable; }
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
			CheckNotNullArgument(m_variable, "Variable");
			if(string.IsNullOrEmpty(m_method))
				CheckNotNullArgument(m_method, "Method");
			CheckNotNullArgument(m_arguments, "Arguments");

			List<Fact> generatedFacts = new List<Fact>();

			Fact variableFact = new Fact("t", new FactSimpleArgument(m_variable.Name), new FactSimpleArgument("23"), new FactSimpleArgument("0"), new FactSimpleArgument("0"));

			// The parenthesis is appended before the quotes are checked. So "Clear" becomes
			// "'Clear('", while "Clear'" becomes "'Clear'('" because it does not end in a
			// parenthesis.
			string method = m_method;
			if(!method.EndsWith("("))
				method = method + "(";

			if(!method.StartsWith("'"))
				method = "'" + method;
			if(!method.EndsWith("'"))
				method = method + "'";

			Fact methodFact = new Fact("t", new FactSimpleArgument(method), new FactSimpleArgument("1"), new FactSimpleArgument("0"), new FactSimpleArgument("0"));

			generatedFacts.Add(new Fact("t", new FactListArgument(variableFact, methodFact), new FactSimpleArgument("31")));

			Fact comma;
			if(m_arguments.Count > 0)
			{
				comma = new Fact("t", new FactSimpleArgument("','"), new FactSimpleArgument("7"));
				// Arguments are expanded recursively through their own ToFacts. With no arguments,
				// the head fact is followed only by ')'.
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
