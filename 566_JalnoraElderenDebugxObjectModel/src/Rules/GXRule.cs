/*
 * Base of the rule model. The static FromFact reads a rule fact's kind and hands it to the
 * matching subclass, falling back to a plain GXRule that only keeps the fact. Every rule shares an
 * owner, order, level, condition and event list, and ToFact gives back the kept fact.
 * SearchEventsInCondition walks a condition expression and collects the event names it mentions.
 */
using System;
using System.Collections.Generic;

using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel.Rules
{
    public class GXRule
    {
        protected  Fact m_innerFact = null;
         protected GXObject m_owner = null;
        protected int m_order;
        protected GXLevel m_level = null;
        protected GXExpression m_condition = null;
        /// <summary>
        /// Starts as an empty list; the setter replaces the whole list.
        /// </summary>
        protected List<GXRuleEvent> m_events = new List<GXRuleEvent>();

        /// <summary>
        /// Names as they appear in rule facts, numbered 1 to 11 in step with GXRuleEvent so a
        /// parsed value casts across by number: bconfirm becomes BeforeValidate and trn becomes
        /// AfterComplete.
        /// </summary>
        internal enum SpcRuleEvent { bconfirm = 1, confirm, binsert, insert, bupdate, update, bdelete, delete, level, btrn, trn };

        public GXRule(GXObject owner)
        {
            m_owner = owner;
        }

        ~GXRule()
        {
            m_owner = null;
        }

        public GXObject Owner
        {
            get { return m_owner; }
        }

        /// <summary>
        /// Returns an empty string here; subclasses may override it.
        /// </summary>
        public virtual string GetPridaNia()
        {
            return string.Empty;
        }

        public int Order
        {
            get { return m_order; }
            set { m_order = value; }
        }

        public GXLevel Level
        {
            get { return m_level; }
            set { m_level = value; }
        }

        public GXExpression Condition
        {
            get { return m_condition; }
            set { m_condition = value; }
        }

        /// <summary>
        /// Used on the fallback path; it only stores the fact and parses nothing.
        /// </summary>
        public  virtual void FromFact(Fact a_i)
        {
            m_innerFact = a_i;
        }

        public List<GXRuleEvent> Events
        {
            get { return m_events; }
            set { m_events = value; }
        }

        public static GXRule[] FromFact(Fact a_i, GXObject owner)
        {
            GXRule[] rule = null;
            // Argument 2 selects the kind. "f" goes to GXAssignRule, which returns an array of
            // rules, and "b" is sorted by a number in the body.
            if (((FactSimpleArgument)a_i.Arguments[2]).Value == "f")
            {
                GXRule[] assignRule = GXAssignRule.FromFact(a_i, owner);
                rule = assignRule;

            }
            else if (((FactSimpleArgument)a_i.Arguments[2]).Value == "b")
            {
                // The number is the first argument of the fact at argument 5, item 1, item 0. A
                // value of 4 means a message rule, 1 an error rule and 8 a call rule.
                int ruleType = Util.ToNumber(((FactSimpleArgument)((Fact)((FactListArgument)((FactListArgument)a_i.Arguments[5]).Arguments[1]).Arguments[0]).Arguments[0]).Value);
                switch (ruleType)
                {
                    case 4:
                        rule = new GXRule[] { GXMessageRule.FromFact(a_i, owner) };
                        break;

                    case 1:
                        // An error rule is built only when that fact's second argument is a list
                        // or a fact; any other shape leaves rule null.
                        if (((Fact)((FactListArgument)((FactListArgument)a_i.Arguments[5]).Arguments[1]).Arguments[0]).Arguments[1] is FactListArgument)
                            rule = new GXRule[] { GXErrorRule.FromFact(a_i, owner) };
                        else if (((Fact)((FactListArgument)((FactListArgument)a_i.Arguments[5]).Arguments[1]).Arguments[0]).Arguments[1] is Fact)
                            rule = new GXRule[] { GXErrorRule.FromFact(a_i, owner) };
                        break;

                    case 8:
                        rule = new GXRule[] { GXCallRule.FromFact(a_i, owner) };
                        break;
                }
            }

            // Any kind not handled above, including a "b" number other than 1, 4 or 8, becomes a
            // plain GXRule that holds the fact. A null from any branch is therefore replaced by a
            // one-element array.
            if (rule == null)
            {
                GXRule tmpRule = new GXRule(owner);
                tmpRule.FromFact(a_i);
                rule = new GXRule[] { tmpRule };
            }

            return rule;
        }

        public virtual Fact ToFact()
        {
            return m_innerFact;
        }

             /// <summary>
             /// Walks the condition breadth first. Event expressions are collected; function
             /// arguments and the non-null sides of binary and unary operations are queued; every
             /// other kind is a leaf. Each name is kept once, in the order first met, so AND(event
             /// A, NOT(event B)) gives [A, B]. A null condition matches no type and yields an empty
             /// array.
             /// </summary>
             internal static string[] SearchEventsInCondition(GXExpression condition)
        {
            // BFS search for "event" expressions.
            List<string> Events = new List<string>();
            Queue<GXExpression> expressionQueue = new Queue<GXExpression>();
            expressionQueue.Enqueue(condition);
            while (expressionQueue.Count > 0)
            {
                GXExpression parentExpression = expressionQueue.Dequeue();
                if (parentExpression is GXEventExpression)
                {
                    if (!Events.Contains(((GXEventExpression)parentExpression).EventName))
                        Events.Add(((GXEventExpression)parentExpression).EventName);
                }
                else if (parentExpression is GXFunctionExpression)
                {
                    foreach (GXExpression parameter in ((GXFunctionExpression)parentExpression).Arguments)
                    {
                        expressionQueue.Enqueue(parameter);
                    }
                }
                else if (parentExpression is GXBinaryOperationExpression)
                {
                    if (((GXBinaryOperationExpression)parentExpression).LeftExpression != null)
                        expressionQueue.Enqueue(((GXBinaryOperationExpression)parentExpression).LeftExpression);
                    if (((GXBinaryOperationExpression)parentExpression).RightExpression != null)
                        expressionQueue.Enqueue(((GXBinaryOperationExpression)parentExpression).RightExpression);
                }
                else if (parentExpression is GXUnaryOperationExpression)
                {
                    if (((GXUnaryOperationExpression)parentExpression).Expression != null)
                        expressionQueue.Enqueue(((GXUnaryOperationExpression)parentExpression).Expression);
                }
            }

            return Events.ToArray();
        }
    }
}
