/*
 * Syntax-tree leaf for a model attribute, optionally qualified by the transaction it was reached
 * through. It renders as an "&"-prefixed variable name, either directly or through caller-supplied
 * name mappings, and compares and hashes by attribute plus that transaction.
 */
using System;
using System.Collections.Generic;

using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Aldanix.Parser.Data
{
    public class AttributeNode : ValueNode
    {
        /// <summary>
        /// Sets the qualifying transaction after the single-argument constructor has stored the
        /// attribute.
        /// </summary>
        public AttributeNode(Transaction baseTrn, Jalnora.Elderen.Common.Objects.Attribute attribute) : this(attribute)
        {
            BaseTrasanction = baseTrn;
        }

        public AttributeNode(Jalnora.Elderen.Common.Objects.Attribute attribute)
        {
            Attribute = attribute;
        }

        public Transaction BaseTrasanction { get; private set; }
        public Jalnora.Elderen.Common.Objects.Attribute Attribute { get; private set; }

        public string Name
        {
            get
            {
                return Attribute.Name;
            }
        }

        /// <summary>
        /// Qualified name when a transaction is set; for example transaction "Customer" and
        /// attribute "Name" give "Customer.Name".
        /// </summary>
        public string FullName
        {
            get
            {
                return BaseTrasanction != null ? BaseTrasanction.Name + "." + Name : Name;
            }
        }

        public override string ToGxCode()
        {
            return "&" + Attribute.Name;
        }

        /// <summary>
        /// The attribute mapping is checked first and the relevant-data mapping is the fallback; a
        /// name in neither throws KeyNotFoundException.
        /// </summary>
        public override string ToGxCode(Dictionary<string, string> attrVariableMapping, Dictionary<string, string> relDataVariableMapping)
        {
            string variableName;

            if (!attrVariableMapping.TryGetValue(Attribute.Name, out variableName))
            {
                variableName = relDataVariableMapping[Attribute.Name];
            }
            return "&" + variableName;
        }

        public override void Accept(SyntaxNodeVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// Attributes must be equal; the transaction is compared only when this node has one, so an
        /// unqualified node accepts any qualifier on the other side.
        /// </summary>
        public override bool Equals(object obj)
        {
            AttributeNode that = (obj as AttributeNode);
            
            if (that == null)
                return false;

            if (!this.Attribute.Equals(that.Attribute))
                return false;

            if (this.BaseTrasanction != null && !this.BaseTrasanction.Equals(that.BaseTrasanction))
                return false;

            return true;
        }

        /// <summary>
        /// XORs in the transaction hash only when present, matching the conditional check in
        /// Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int result = this.Attribute.GetHashCode();

            if (this.BaseTrasanction != null)
            {
                result ^= this.BaseTrasanction.GetHashCode();
            }
            return result;
        }
    }
}
