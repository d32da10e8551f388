using System;
using System.Text;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// A clause made of a condition keyword (e.g. Where, Order), its expression and the closing
	/// punctuation, kept in source order.
	/// </summary>
	internal class BLConditionalCondition : BLObjectBase, IParserConditionalCondition
	{
		private IParserObjectBase m_Condition;
		private IParserObjectBase m_Expression;
		private IParserObjectBase m_Punctuation;

		public override string SerializeToText(IParserData validationdata)
		{
			StringBuilder retval = new StringBuilder();
			if (Condition != null)
			{
				retval.Append(Condition.SerializeToText(validationdata));
			}
			if (Expression != null)
			{
				retval.Append(Expression.SerializeToText(validationdata));
			}
			if (Punctuation != null)
			{
				retval.Append(Punctuation.SerializeToText(validationdata));
			}
			return retval.ToString();
		}

		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			if (Condition != null)
			{
				Condition.Tokenize(tokenhandler, validationdata);
			}
			if (Expression != null)
			{
				Expression.Tokenize(tokenhandler, validationdata);
			}
			if (Punctuation != null)
			{
				Punctuation.Tokenize(tokenhandler, validationdata);
			}
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, new ExpressionType());
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			// Each part is validated even after a failure, so all their errors are written.
			bool retval = true;
			if (Condition != null)
			{
				retval = Condition.Validate(validationdata) && retval;
			}
			if (Expression != null)
			{
				retval = Expression.Validate(validationdata) && retval;
			}
			return retval;
		}

		public BLConditionalCondition()
		{
		}

		public BLConditionalCondition(ConditionalCondition conditionalcondition)
			: base(conditionalcondition)
		{
			Condition = FactoryManager.Factory.CreateObject(conditionalcondition.Condition);
			if (Condition != null)
			{
				Condition.Parent = this;
			}
			Expression = FactoryManager.Factory.CreateObject(conditionalcondition.Expression);
			if (Expression != null)
			{
				Expression.Parent = this;
			}
			Punctuation = FactoryManager.Factory.CreateObject(conditionalcondition.Punctuation);
			if (Punctuation != null)
			{
				Punctuation.Parent = this;
			}
		}

		internal BLConditionalCondition(IParserConditionalCondition conditionalcondition)
			: base(conditionalcondition)
		{
			Condition = FactoryManager.Factory.Clone(conditionalcondition.Condition);
			if (Condition != null)
			{
				Condition.Parent = this;
			}
			Expression = FactoryManager.Factory.Clone(conditionalcondition.Expression);
			if (Expression != null)
			{
				Expression.Parent = this;
			}
			Punctuation = FactoryManager.Factory.Clone(conditionalcondition.Punctuation);
			if (Punctuation != null)
			{
				Punctuation.Parent = this;
			}
		}

		public IParserObjectBase Condition
		{
			get { return m_Condition; }
			set { m_Condition = value; }
		}

		public IParserObjectBase Expression
		{
			get { return m_Expression; }
			set { m_Expression = value; }
		}

		public IParserObjectBase Punctuation
		{
			get { return m_Punctuation; }
			set { m_Punctuation = value; }
		}
	}
}
