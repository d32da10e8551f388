/*
 * Represents a one-operand expression node, storing its operator in the inherited ExpressionType,
 * and turns it into "t" facts wrapped in parentheses. A NOT operator adds a .NOT. marker and an
 * inner parenthesis pair. The parameterless constructor leaves the operator UNKNOWN, which ToFacts
 * refuses, so an operator and an operand must be assigned before conversion.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
    public sealed class GXUnaryOperationExpression : GXExpression
	{
		private GXExpression m_expression;

        public GXUnaryOperationExpression()
		{
            this.ExpressionType = (GXExpressionType)(int)GXUnaryOperator.UNKNOWN;
        }

        public GXUnaryOperationExpression(GXUnaryOperator unaryOperator)
        {
            if (unaryOperator == GXUnaryOperator.UNKNOWN)
            {
                throw new ArgumentException("Invalid parameter", "unaryOperator");
            }
            this.ExpressionType = (GXExpressionType)(int)unaryOperator;
        }

        public GXUnaryOperationExpression(GXUnaryOperator unaryOperator, GXExpression expression)
		{
            if (unaryOperator == GXUnaryOperator.UNKNOWN)
            {
                throw new ArgumentException("Invalid parameter", "unaryOperator");
            }
            CheckNotNullArgument(expression, "expression");
            this.ExpressionType = (GXExpressionType)(int)unaryOperator;
            m_expression = expression;
		}

        public GXUnaryOperator UnaryOperator
        {
            get { return (GXUnaryOperator)(int)this.ExpressionType; }
            set { this.ExpressionType = (GXExpressionType)(int)value; }
        }

        public GXExpression Expression
		{
			get { return m_expression; }
			set { m_expression = value; }
		}
        /// <summary>
        /// The constructor checks are repeated here because the setters and the parameterless
        /// constructor let an UNKNOWN operator or a null operand through.
        /// </summary>
        public override Fact[] ToFacts()
        {
            if (this.UnaryOperator == GXUnaryOperator.UNKNOWN)
            {
                throw new ArgumentException("Invalid property value", "UnaryOperator");
            }
            CheckNotNullArgument(m_expression, "Expression");

            List<Fact> listFacts = new List<Fact>();

			Fact sLParFact = new Fact("t", new FactArgument[]{new FactSimpleArgument("'('"), new FactSimpleArgument("0")});
			Fact sRPArFact = new Fact("t", new FactArgument[]{new FactSimpleArgument("')'"), new FactSimpleArgument("4")});

			listFacts.Add(sLParFact);

			// For a NOT of operand x the output is '(' '.NOT.' '(' x's facts ')' ')', while any
			// other operator gives '(' x's facts ')'. The same parenthesis Fact instances are
			// added more than once.
			if (this.ExpressionType == GXExpressionType.NOT)
			{
				Fact sNotFact = new Fact("t", new FactArgument[]{new FactSimpleArgument("'.NOT.'"), new FactSimpleArgument("8")});
				listFacts.Add(sNotFact);
                listFacts.Add(sLParFact);
			}

			listFacts.AddRange(m_expression.ToFacts());

			// Closes the inner parenthesis opened for NOT, so the pairs stay balanced.
			if (this.ExpressionType == GXExpressionType.NOT)
			{
				listFacts.Add(sRPArFact);
			}

			listFacts.Add(sRPArFact);

			return listFacts.ToArray();
		}
	}
}
