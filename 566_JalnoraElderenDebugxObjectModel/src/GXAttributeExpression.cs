/*
 * Wraps a single GXAttribute as an expression node and serializes it as one "t" token fact holding
 * the attribute number and the fixed code "2".
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
    public sealed class GXAttributeExpression : GXExpression
    {
        private GXAttribute m_attribute;

        public GXAttributeExpression()
            : base()
        {
            ExpressionType = GXExpressionType.ATTRIBUTE;
        }

        public GXAttributeExpression(GXAttribute attribute)
            : this()
        {
            // The constructor rejects null, but the settable Attribute property does not, so
            // ToFacts repeats the check before reading the number.
            CheckNotNullArgument(attribute, "attribute");
            m_attribute = attribute;
        }

        public GXAttribute Attribute
        {
            get { return m_attribute; }
            set { m_attribute = value; }
        }

        public override Fact[] ToFacts()
        {
            CheckNotNullArgument(m_attribute, "Attribute");
            List<Fact> facts = new List<Fact>();

            // Example: an attribute whose Number is 57 yields the fact t("57", "2").
            Fact attributeFact = new Fact("t", new FactArgument[]{
                new FactSimpleArgument(m_attribute.Number.ToString()),
                new FactSimpleArgument("2")
            });

            facts.Add(attributeFact);

            return facts.ToArray();
        }
    }
}
