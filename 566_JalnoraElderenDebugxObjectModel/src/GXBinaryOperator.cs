/*
 * Defines a closed set of binary operator instances, built once in the static constructor, that
 * serialize as expression tokens. Each instance carries two numbers. The number passed to the
 * constructor is written into its fact next to the literal. m_internalData maps the instance to a
 * separate conversion code that the explicit int conversions use in both directions. Those codes
 * run 0–2 and 4–14, with 3 absent from this table.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
    public class GXBinaryOperator : GXExpression
    {
        /// <summary>
        /// Maps each operator instance to its conversion code and is read by both explicit
        /// operators; an instance missing from it would make the int conversion throw
        /// KeyNotFoundException.
        /// </summary>
        private static Dictionary<GXBinaryOperator, int> m_internalData;

        public static readonly GXBinaryOperator UNKNOWN;
        public static readonly GXBinaryOperator AND;
        public static readonly GXBinaryOperator OR;
        public static readonly GXBinaryOperator EQUAL;
        public static readonly GXBinaryOperator NOT_EQUAL;
        public static readonly GXBinaryOperator GREATER_THAN_OR_EQUAL;
        public static readonly GXBinaryOperator GREATER_THAN;
        public static readonly GXBinaryOperator LESS_THAN_OR_EQUAL;
        public static readonly GXBinaryOperator LESS_THAN;
        public static readonly GXBinaryOperator ADDITION;
        public static readonly GXBinaryOperator SUBTRACTION;
        public static readonly GXBinaryOperator MULTIPLICATION;
        public static readonly GXBinaryOperator DIVISION;
        public static readonly GXBinaryOperator EXPONENTIAL;

        static GXBinaryOperator()
        {
            m_internalData = new Dictionary<GXBinaryOperator, int>();

            UNKNOWN = new GXBinaryOperator("", 0);
            // The second argument is the number written by ToFacts, not the conversion code: AND
            // emits t("'.AND.'", "9") but converts to 1.
            AND = new GXBinaryOperator("'.AND.'", 9);
            OR = new GXBinaryOperator("'.OR.'", 9);
            EQUAL = new GXBinaryOperator("=", 10);
            NOT_EQUAL = new GXBinaryOperator("<>", 10);
            GREATER_THAN_OR_EQUAL = new GXBinaryOperator(">=", 10);
            GREATER_THAN = new GXBinaryOperator(">", 10);
            LESS_THAN_OR_EQUAL = new GXBinaryOperator("<=", 10);
            LESS_THAN = new GXBinaryOperator("<", 10);
            ADDITION = new GXBinaryOperator("+", 5);
            SUBTRACTION = new GXBinaryOperator("-", 5);
            MULTIPLICATION = new GXBinaryOperator("*", 6);
            DIVISION = new GXBinaryOperator("/", 6);
            EXPONENTIAL = new GXBinaryOperator("^", 6);

            m_internalData.Add(UNKNOWN, 0);
            m_internalData.Add(AND, 1);
            m_internalData.Add(OR, 2);

            m_internalData.Add(EQUAL, 4);
            m_internalData.Add(NOT_EQUAL, 5);
            m_internalData.Add(GREATER_THAN_OR_EQUAL, 6);
            m_internalData.Add(GREATER_THAN, 7);
            m_internalData.Add(LESS_THAN_OR_EQUAL, 8);
            m_internalData.Add(LESS_THAN, 9);
            m_internalData.Add(ADDITION, 10);
            m_internalData.Add(SUBTRACTION, 11);
            m_internalData.Add(MULTIPLICATION, 12);
            m_internalData.Add(DIVISION, 13);
            m_internalData.Add(EXPONENTIAL, 14);
        }

        private string m_literal;
        private int m_numeric;

        private GXBinaryOperator(string literal, int numeric)
            : base()
        {
            m_literal = literal;
            m_numeric = numeric;
        }

        /// <summary>
        /// Emits a single token fact of literal and constructor number; UNKNOWN emits an empty
        /// literal with "0".
        /// </summary>
        public override Fact[] ToFacts()
        {
            Fact binaryOperator = new Fact("t", new FactArgument[]{
                new FactSimpleArgument(m_literal),
                new FactSimpleArgument(m_numeric.ToString())
            });

            return new Fact[] { binaryOperator };
        }

        public static explicit operator int(GXBinaryOperator binaryOperator)
        {
            // Looks up the conversion code; a null argument makes the dictionary throw
            // ArgumentNullException.
            return m_internalData[binaryOperator];
        }

        public static explicit operator GXBinaryOperator(int binaryOperator)
        {
            // Finds the position of the code among the dictionary values and returns the key at
            // that same position, relying on Keys and Values enumerating in matching order.
            // Example: 12 returns MULTIPLICATION, while a code with no entry, such as 3, returns
            // null.
            int[] numericValues = new int[m_internalData.Values.Count];
            m_internalData.Values.CopyTo(numericValues, 0);

            for (int i = 0; i < numericValues.Length; i++)
            {
                if (numericValues[i] == binaryOperator)
                {
                    GXBinaryOperator[] operators = new GXBinaryOperator[m_internalData.Keys.Count];
                    m_internalData.Keys.CopyTo(operators, 0);
                    return operators[i];
                }
            }
            return null;
        }

    }
}
