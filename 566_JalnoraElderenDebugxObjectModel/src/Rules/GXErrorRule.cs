/*
 * Represents a rule of the error kind, which GXRule.FromFact builds for a "b" rule of type 1.
 * FromFact keeps the source fact and ToFact returns that same fact. The error text, auto-rule flag
 * and message are settable properties, alongside the order, level, condition and events shared
 * from GXRule.
 */
using System;
using System.Collections.Generic;

using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel.Rules
{
    public class GXErrorRule : GXRule
    {
        /// <summary>
        /// These start as null and false, and after FromFact they change only through the setters
        /// below.
        /// </summary>
        GXExpression m_errorText = null;
        bool m_isGXAutoRule;
        FactArgument m_GXErrorMessage = null;

        public GXErrorRule(GXObject owner) : base(owner)
        {

        }

        public GXExpression ErrorText
        {
            get { return m_errorText; }
            set { m_errorText = value; }
        }

        public bool IsGXAutoRule
        {
            get { return m_isGXAutoRule; }
            set { m_isGXAutoRule = value; }
        }

        public FactArgument ErrorMessage
        {
            get { return m_GXErrorMessage; }
            set { m_GXErrorMessage = value; }
        }

        /// <summary>
        /// Hides GXRule's static FromFact, which has the same parameters, and returns one rule
        /// rather than an array. The fact is stored as given, with no check of its shape.
        /// </summary>
        public static new GXErrorRule FromFact(Fact a_i, GXObject owner)
        {
            return new GXErrorRule(owner) { m_innerFact = a_i };
        }

        static void FromFactInternal(GXErrorRule errorRule, Fact a_i, GXObject owner)
        {
            int order = Int32.Parse(((FactSimpleArgument)a_i.Arguments[0]).Value);
            errorRule.m_order = order;
            errorRule.m_isGXAutoRule = Int32.Parse(((FactSimpleArgument)a_i.Arguments[3]).Value) == 0;

            // Rule level
            int levelId = Int32.Parse(((FactSimpleArgument)a_i.Arguments[1]).Value);
            if (owner.Levels.ContainsKey(levelId))
            {
                errorRule.m_level = owner.Levels[levelId];
            }

            FactListArgument gxEvents = (FactListArgument)a_i.Arguments[4];
            foreach (FactArgument a_j in gxEvents.Arguments)
            {
                string spcEvent = ((FactSimpleArgument)a_j).Value;
                try
                {
                    errorRule.m_events.Add((GXRuleEvent)Enum.Parse(typeof(SpcRuleEvent), spcEvent, true));
                }
                catch (ArgumentException)     // Some event we don't know about.
                {
                }

            }

            // GX error message (string) or user message (expression).
            List<Fact> errorExpressionFacts = new List<Fact>();
            if (!errorRule.IsGXAutoRule)
            {

                FactListArgument errorExpression = (FactListArgument)((FactListArgument)((Fact)((FactListArgument)((FactListArgument)a_i.Arguments[5]).Arguments[1]).Arguments[0]).Arguments[1]);
                foreach (FactArgument argument in errorExpression.Arguments)
                {
                    errorExpressionFacts.Add((Fact)argument);
                }

                errorRule.m_errorText = GXExpression.ParseExpression(errorExpressionFacts, owner);
            }
            else
            {
                errorRule.m_GXErrorMessage = ((FactListArgument)((FactListArgument)a_i.Arguments[5]).Arguments[1]).Arguments[0];
            }

            // Condition
            List<Fact> conditionFacts = new List<Fact>();
            FactListArgument condition = (FactListArgument)((FactListArgument)a_i.Arguments[5]).Arguments[2];
            foreach (FactArgument argument in condition.Arguments)
            {
                conditionFacts.Add((Fact)argument);
            }

            if (conditionFacts.Count > 0)  // There is a condition.
            {
                errorRule.m_condition = GXExpression.ParseExpression(conditionFacts, owner);
            }
        }

        /// <summary>
        /// Returns the stored fact itself, so both holders share one object; it is null when the
        /// rule was made by the constructor alone.
        /// </summary>
        public override Fact ToFact()
        {
            return m_innerFact;
        }
    }
}
