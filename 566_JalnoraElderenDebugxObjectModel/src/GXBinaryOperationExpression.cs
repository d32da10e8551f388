/*
 * Represents a two-operand expression node and turns it into a flat sequence of "t" facts in this
 * order: an opening parenthesis, the left operand's facts, the operator's facts, the right
 * operand's facts, then a closing parenthesis.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
    public sealed class GXBinaryOperationExpression : GXExpression
	{
		private GXExpression m_leftExpression;
		private GXExpression m_rightExpression;
		
        public GXBinaryOperationExpression()
		{
        }

        public GXBinaryOperationExpression(GXBinaryOperator binaryOperator)
		{
            // The operator has no field of its own. Its integer value is stored in the inherited
            // ExpressionType, so BinaryOperator and ExpressionType are two views of one value.
            this.ExpressionType = (GXExpressionType)(int)binaryOperator;
        }

        public GXBinaryOperationExpression(GXExpression leftExpression, GXBinaryOperator binaryOperator, GXExpression rightExpression)
		{
            this.ExpressionType = (GXExpressionType)(int)binaryOperator;
			m_leftExpression = leftExpression;
			m_rightExpression = rightExpression;
		}

        public GXExpression LeftExpression
        {
            get { return m_leftExpression; }
            set { m_leftExpression = value; }
        }

        public GXBinaryOperator BinaryOperator
        {
            get { return (GXBinaryOperator)(int)this.ExpressionType; }
            set { this.ExpressionType = (GXExpressionType)(int)value; }
        }

        public GXExpression RightExpression
		{
			get { return m_rightExpression; }
			set { m_rightExpression = value; }
		}

        /// <summary>
        /// Both operands must be set first, because ToFacts is called on each without a null check.
        /// Each node adds its own bracket pair, so a binary node whose left operand is also binary
        /// yields '(' '(' ... ')' operator ... ')'.
        /// </summary>
        public override Fact[] ToFacts()
        {
            List<Fact> listFacts = new List<Fact>();

			Fact sLParFact = new Fact("t", new FactArgument[]{new FactSimpleArgument("'('"), new FactSimpleArgument("0")});
			Fact sRPArFact = new Fact("t", new FactArgument[]{new FactSimpleArgument("')'"), new FactSimpleArgument("4")});

			listFacts.Add(sLParFact);

			listFacts.AddRange(this.m_leftExpression.ToFacts());
			listFacts.AddRange(this.BinaryOperator.ToFacts());
			listFacts.AddRange(this.m_rightExpression.ToFacts());

			listFacts.Add(sRPArFact);

			return listFacts.ToArray();
		}
	}
}
