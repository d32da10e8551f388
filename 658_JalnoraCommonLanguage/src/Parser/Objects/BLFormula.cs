/*
 * Holds a parsed formula made of an expression and an optional condition. Serializing, tokenizing
 * and validating each handle the expression first and then the condition. Nodes are built from
 * parser data through the factory's CreateObject, or copied from another IParserFormula through
 * Clone. Either way, every non-null child gets this node as its Parent.
 */
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;

using Jalnora.Common.Language.Resources;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Objects;
using Formula = Jalnora.Architecture.Language.Parser.Data.Formula;


namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLFormula : BLObjectBase, Jalnora.Architecture.Language.Parser.Objects.IParserFormula
	{
		//IParserFormula
		IParserObjectBase m_Expression;
		//IParserFormula
		IParserObjectBase m_Condition;
		
		public override string SerializeToText(IParserData validationdata)
		{
			System.Text.StringBuilder l_stb = new System.Text.StringBuilder();
			// The two parts are joined with no separator, expression text first. A null part adds
			// nothing.
			if (Expression != null)
			{
				l_stb.Append(Expression.SerializeToText(validationdata));
			}
			if (Condition != null)
			{
				l_stb.Append(Condition.SerializeToText(validationdata));
			}
			return l_stb.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			// Expression is tokenized with no null check, while Condition is skipped when it is
			// absent.
			Expression.Tokenize(tokenhandler, validationdata);
			if (Condition != null)
			{
				Condition.Tokenize(tokenhandler, validationdata);
			}
		}

		public override bool Validate(IParserData validationdata)
		{
			// Passes 0 as the expected type. The overload does not read expectedtype.
			return Validate(validationdata, 0);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool result = Expression.Validate(validationdata);
			if (Condition != null)
			{
				// Condition.Validate is placed first in the && so it runs even after the
				// expression fails, and its errors are still reported.
				result = Condition.Validate(validationdata) && result;
			}
			return result;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			// Always returns false, so a formula never matches any type being checked.
			return false;
		}


		//Parser.Data based constructor
		public BLFormula()
			: base()
		{
		}

		public BLFormula(Formula formula)
			: base (formula)
		{
			Expression = FactoryManager.Factory.CreateObject(formula.Expression);
			if (Expression != null)
			{
				Expression.Parent = this;
			}
			Condition = FactoryManager.Factory.CreateObject(formula.Condition);
			if (Condition != null)
			{
				Condition.Parent = this;
			}
		}

		//Parser.Objects based constructor
		internal BLFormula(IParserFormula formula)
			: base(formula)
		{
			Expression = FactoryManager.Factory.Clone(formula.Expression);
			if (Expression != null)
			{
				Expression.Parent = this;
			}
			Condition = FactoryManager.Factory.Clone(formula.Condition);
			if (Condition != null)
			{
				Condition.Parent = this;
			}
		}


		#region IParserFormula Members

		public Jalnora.Architecture.Language.Parser.Objects.IParserObjectBase Expression
		{
			get
			{
				return m_Expression;
			}
			set
			{
				m_Expression = value;
			}
		}

		public Jalnora.Architecture.Language.Parser.Objects.IParserObjectBase Condition
		{
			get
			{
				return m_Condition;
			}
			set
			{
				m_Condition = value;
			}
		}

		#endregion
	}
}
