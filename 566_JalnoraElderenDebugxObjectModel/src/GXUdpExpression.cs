/*
 * Builds the fact sequence for a udp call: an opening 'udp(' fact, one target fact, the function
 * number, then the arguments separated by comma facts and a closing-parenthesis fact. The target
 * is chosen in ToFacts, not by the constructors. It is the attribute number if set, otherwise the
 * variable name, otherwise the ComplexAssign list argument. The constructors require the target
 * and function they take, while the properties allow any combination to be set later.
 */
using System;
using Jalnora.Elderen.Debugx.SpcParser;
using System.Collections.Generic;


namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class GXUdpExpression : GXExpression
	{
		#region Members
		private int m_number;
		private GXAttribute m_attribute;
		/// <summary>
		/// Only settable through ComplexAssign, since no constructor fills it. It is emitted only
		/// when both Attribute and Variable are null.
		/// </summary>
		private FactListArgument m_complexAssign;
		private GXVariable m_variable;
		private GXFunction m_function;
		/// <summary>
		/// Empty by default, so expressions built without arguments still end with the closing
		/// parenthesis.
		/// </summary>
		private List<GXExpression> m_arguments = new List<GXExpression>();	
		#endregion

		#region Constructors
		public GXUdpExpression()
		{
			ExpressionType = GXExpressionType.UDP;
		}

		public GXUdpExpression(int number): this()
		{
			m_number = number;
		}	

		public GXUdpExpression(int number, GXAttribute attribute): this()
		{
			CheckNotNullArgument(attribute, "attribute");
			m_number = number;
			m_attribute = attribute;
		}
		
		public GXUdpExpression(int number, GXVariable variable): this()
		{
			CheckNotNullArgument(variable, "variable");
			m_number = number;
			m_variable = variable;
		}	

		public GXUdpExpression(int number, GXAttribute attribute, GXFunction function): this()
		{
			CheckNotNullArgument(attribute, "attribute");
			CheckNotNullArgument(function, "function");

			m_number = number;
			m_attribute = attribute;
			m_function = function;
		}		
		
		public GXUdpExpression(int number, GXVariable variable, GXFunction function): this()
		{
			CheckNotNullArgument(variable, "variable");
			CheckNotNullArgument(function, "function");

			m_number = number;
			m_variable = variable;
			m_function = function;
		}			

		/// <summary>
		/// The argument list is kept by reference, so changes the caller makes to it afterwards
		/// appear in the generated facts.
		/// </summary>
		public GXUdpExpression(int number, GXAttribute attribute, GXFunction function, List<GXExpression> arguments): this()
		{
			CheckNotNullArgument(attribute, "attribute");
			CheckNotNullArgument(function, "function");
			CheckNotNullArgument(arguments, "arguments");

			m_number = number;
			m_attribute = attribute;
			m_function = function;
			m_arguments = arguments;
		}		
		
		public GXUdpExpression(int number, GXVariable variable, GXFunction function, List<GXExpression> arguments): this()
		{
			CheckNotNullArgument(variable, "variable");
			CheckNotNullArgument(function, "function");
			CheckNotNullArgument(arguments, "arguments");

			m_number = number;
			m_variable = variable;
			m_function = function;
			m_arguments = arguments;
		}			
		#endregion

		#region Properties
		public int Number
		{
			set{ m_number = value; }
			get{ return m_number;}
		}

		public GXAttribute Attribute
		{
			set{ m_attribute = value; }
			get{ return m_attribute;}
		}

		public GXVariable Variable
		{
			set{ m_variable = value; }
			get{ return m_variable;}
		}
		
		public FactListArgument ComplexAssign
		{
			set { m_complexAssign = value; }
			get { return m_complexAssign; }
		}

		public GXFunction Function
		{
			set{ m_function = value; }
			get{ return m_function;}
		}

		public List<GXExpression> Arguments
		{
			set{ m_arguments = value;}
			get{ return m_arguments;}
		}
		#endregion

		#region Public		
		public override Fact[] ToFacts()
		{
			// Function and Arguments are checked first. The target is not checked, because the
			// else branch below covers a missing attribute and variable.
			CheckNotNullArgument(m_function, "Function");
			CheckNotNullArgument(m_arguments, "Arguments");

			List<Fact> generatedFacts = new List<Fact>();

			Fact udp = new Fact("t", new FactSimpleArgument("'udp('"), new FactSimpleArgument("1"));
			generatedFacts.Add(udp);
				
			// The attribute takes precedence: if both Attribute and Variable are set, only the
			// attribute number is written and the variable is ignored.
			if(m_attribute != null)
			{
				Fact attFact = new Fact("t", new FactSimpleArgument(m_attribute.Number.ToString()), new FactSimpleArgument("3"));
				generatedFacts.Add(attFact);
			}			
			else if(m_variable != null)
			{
				Fact varFact = new Fact("t", new FactSimpleArgument(m_variable.Name), new FactSimpleArgument("3"));
				generatedFacts.Add(varFact);
			}
			else
			{
				Fact compFact = new Fact("t",m_complexAssign, new FactSimpleArgument("3"));
				generatedFacts.Add(compFact);
			}

			// For attribute 12 and function 5 with two arguments x and y, the full output is
			// 'udp(', 12, 5, x, ',', y, ')', with no comma between the target and the function
			// number.
			Fact functionFact = new Fact("t", new FactSimpleArgument(m_function.Number.ToString()), new FactSimpleArgument("3"));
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
