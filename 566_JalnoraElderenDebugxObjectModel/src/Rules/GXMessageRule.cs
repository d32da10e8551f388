/*
 * Represents a message rule, which GXRule.FromFact builds for a "b" rule of type 4. FromFact keeps
 * the source fact, then reads the order, level, events, message expression and an optional
 * condition from fixed argument positions. ToFact returns the kept fact.
 */
using System;
using System.Collections.Generic;

using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel.Rules
{
    public class GXMessageRule : GXRule
    {
        GXExpression m_messageText = null;

        public GXMessageRule(GXObject owner) : base(owner)
        {

        }

        public GXExpression MessageText
        {
            get { return m_messageText; }
            set { m_messageText = value; }
        }

        public static new GXMessageRule FromFact(Fact a_i, GXObject owner)
        {
            GXMessageRule messageRule = new GXMessageRule(owner) { m_innerFact = a_i };
            FromFactInternal(messageRule, a_i, owner);
            return messageRule;
        }

        static void FromFactInternal(GXMessageRule messageRule, Fact a_i, GXObject owner)
        {
            // Positions used: 0 is the order, 1 the level id and 4 the event names. Position 5 is
            // the body: its item 1 holds a fact whose second argument lists the message facts, and
            // its item 2 lists the condition facts. Int32.Parse and the casts throw if a value or
            // shape differs.
            int order = Int32.Parse(((FactSimpleArgument)a_i.Arguments[0]).Value);
            messageRule.m_order = order;

            // Rule level
            int levelId = Int32.Parse(((FactSimpleArgument)a_i.Arguments[1]).Value);
            // An id the owner does not know leaves Level null instead of failing.
            if (owner.Levels.ContainsKey(levelId))
            {
                messageRule.m_level = owner.Levels[levelId];
            }

            FactListArgument gxEvents = (FactListArgument)a_i.Arguments[4];
            foreach (FactArgument a_j in gxEvents.Arguments)
            {
                string spcEvent = ((FactSimpleArgument)a_j).Value;
                // Names match SpcRuleEvent without regard to case and carry over by number, so
                // "binsert" (3) becomes BeforeInsert. An unknown name throws ArgumentException,
                // which is caught here, so that event is dropped.
                try
                {
                    messageRule.m_events.Add((GXRuleEvent)Enum.Parse(typeof(SpcRuleEvent), spcEvent, true));
                }
                catch (ArgumentException)     // Some event we don't know about.
                {
                }

            }

            // MessageText
            List<Fact> expression = new List<Fact>();
            FactListArgument messageText = (FactListArgument)((FactListArgument)((Fact)((FactListArgument)((FactListArgument)a_i.Arguments[5]).Arguments[1]).Arguments[0]).Arguments[1]);
            foreach (FactArgument argument in messageText.Arguments)
            {
                expression.Add((Fact)argument);
            }

            messageRule.m_messageText = GXExpression.ParseExpression(expression, owner);

            // Condition
            List<Fact> condition = new List<Fact>();
            FactListArgument Condition = (FactListArgument)((FactListArgument)a_i.Arguments[5]).Arguments[2];
            foreach (FactArgument argument in Condition.Arguments)
            {
                condition.Add((Fact)argument);
            }

            // An empty condition list leaves Condition null, meaning the rule has no condition.
            if (condition.Count > 0)  // There is a condition.
            {
                messageRule.m_condition = GXExpression.ParseExpression(condition, owner);
            }
        }

        public override Fact ToFact()
        {
            return m_innerFact;
        }
    }
}
