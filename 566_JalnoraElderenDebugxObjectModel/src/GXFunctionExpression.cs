/*
 * Builds the fact sequence for a named function call: a head fact with the quoted name and opening
 * parenthesis, each argument's facts separated by comma facts, and a closing-parenthesis fact.
 * Arguments are themselves expressions, so nested calls recurse through their own ToFacts.
 */
using Jalnora.Elderen.Debugx.SpcParser;
using System.Collections.Generic;


namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class GXFunctionExpression : GXExpression
	{
		#region Members

		private string m_name;
		/// <summary>
		/// Defaults to empty, so a call built from the name alone produces "'name('" followed
		/// directly by ')'.
		/// </summary>
		private List<GXExpression> m_arguments = new List<GXExpression>();
		
		#endregion

		#region Constructors
		public GXFunctionExpression()
		{
			ExpressionType = GXExpressionType.FUNCTION;
		}

		public GXFunctionExpression(string name) : this()
		{
			if(string.IsNullOrEmpty(name))
				CheckNotNullArgument(null, "name");

			m_name = name;
		}

		public GXFunctionExpression(string name, List<GXExpression> arguments) : this()
		{
			if(string.IsNullOrEmpty(name))
				CheckNotNullArgument(null, "name");
			CheckNotNullArgument(arguments, "arguments");
			
			m_name = name;
			// The caller's list is stored without copying, unlike the array overload below, which
			// builds a new list.
			m_arguments = arguments;
		}

		public GXFunctionExpression(string name, GXExpression[] arguments) : this(name)
		{
			CheckNotNullArgument(arguments, "arguments");
			m_arguments = new List<GXExpression>(arguments);
		}
		#endregion

		#region Properties
		public string Name
		{
			set { m_name = value; }
			get { return m_name; }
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
			if(string.IsNullOrEmpty(m_name))
				CheckNotNullArgument(m_name, "Name");
			CheckNotNullArgument(m_arguments, "Arguments");

			List<Fact> generatedFacts = new List<Fact>();
			// The name is wrapped without checking for existing quotes, so "Max" yields "'Max('".
			Fact functionFact = new Fact("t", new FactSimpleArgument("'" + m_name + "('"), new FactSimpleArgument("1"));
			generatedFacts.Add(functionFact);
			Fact comma = new Fact("t", new FactSimpleArgument("','"), new FactSimpleArgument("7"));
			for(int i = 0; i < m_arguments.Count; i++)
			{
				generatedFacts.AddRange(m_arguments[i].ToFacts());
				if(i < m_arguments.Count - 1) 
					generatedFacts.Add(comma);
			}
			Fact c = new Fact("t", new FactSimpleArgument("')'"), new FactSimpleArgument("4"));
			generatedFacts.Add(c);
			return generatedFacts.ToArray();
		}
		#endregion
	}
}
