/*
 * Defines the fixed unary operator instances using the same pattern as the binary operators. Each
 * instance serializes as a token of literal plus number, and m_internalData maps it to a separate
 * conversion code for the explicit int conversions. Codes 3 and 15 are not used in the binary
 * table, while 0 is UNKNOWN in both.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
    public class GXUnaryOperator : GXExpression
    {
        private static Dictionary<GXUnaryOperator, int> m_internalData;

        public static readonly GXUnaryOperator UNKNOWN;
        public static readonly GXUnaryOperator NOT;
        public static readonly GXUnaryOperator BOOLEAN_FUNCTION;

        static GXUnaryOperator()
        {
            m_internalData = new Dictionary<GXUnaryOperator, int>();

            UNKNOWN = new GXUnaryOperator("", 0);
            NOT = new GXUnaryOperator("'.NOT.'", 8);
            // BOOLEAN_FUNCTION emits the same empty-literal, zero token as UNKNOWN, so the two
            // differ only in their conversion codes, 15 and 0.
            BOOLEAN_FUNCTION = new GXUnaryOperator("", 0);

            m_internalData.Add(UNKNOWN, 0);
            m_internalData.Add(NOT, 3);
            m_internalData.Add(BOOLEAN_FUNCTION, 15);
        }

        private string m_literal;
        private int m_numeric;

        private GXUnaryOperator(string literal, int numeric) : base()
        {
            m_literal = literal;
            m_numeric = numeric;
        }

        public override Fact[] ToFacts()
        {
            Fact unaryOperator = new Fact("t", new FactArgument[]{
                new FactSimpleArgument(m_literal),
                new FactSimpleArgument(m_numeric.ToString())
            });

            return new Fact[]{unaryOperator};
        }

        public static explicit operator int(GXUnaryOperator unaryOperator)
        {
            return m_internalData[unaryOperator];
        }

        /// <summary>
        /// Returns the key found at the position where the code appears among the values, e.g. 3
        /// gives NOT; any code not listed returns null.
        /// </summary>
        public static explicit operator GXUnaryOperator(int unaryOperator)
        {
            int[] numericValues = new int[m_internalData.Values.Count];
            m_internalData.Values.CopyTo(numericValues, 0);

            for (int i = 0; i < numericValues.Length; i++)
            {
                if (numericValues[i] == unaryOperator)
                {
                    GXUnaryOperator[] operators = new GXUnaryOperator[m_internalData.Keys.Count];
                    m_internalData.Keys.CopyTo(operators, 0);
                    return operators[i];
                }
            }
            return null;
        }
    }
}
