/*
 * Leaf for a named value of an enumerated domain. It renders as "Domain.Value", and both ToGxCode
 * overloads and ToString give that same text. Nodes are equal when the domain name and the value
 * match, ignoring case.
 */
using System;
using System.Collections.Generic;

using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Aldanix.Parser.Data
{
    public class EnumDomainValueNode : ValueNode
    {
        private readonly Domain m_Domain;
        private readonly string m_Value;

        public EnumDomainValueNode(Domain domain, string value)
        {
            m_Domain = domain;
            m_Value = value;
        }

        public Domain Domain
        {
            get
            {
                return m_Domain;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
        }

        public override void Accept(SyntaxNodeVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// For example, domain "Status" and value "Active" give "Status.Active".
        /// </summary>
        public override string ToGxCode()
        {
            return m_Domain.Name + "." + m_Value;
        }

        /// <summary>
        /// Enum values never refer to attributes or variables, so the mappings are ignored.
        /// </summary>
        public override string ToGxCode(Dictionary<string, string> attrVariableMapping, Dictionary<string, string> relDataVariableMapping)
        {
            return ToGxCode();
        }


        public override string ToString()
        {
            return ToGxCode();
        }

        /// <summary>
        /// Compares the domain by name rather than by reference, so two distinct Domain objects
        /// with the same name count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            EnumDomainValueNode that = (obj as EnumDomainValueNode);
            if (that == null)
                return false;

            return this.m_Domain.Name.Equals(that.m_Domain.Name, StringComparison.OrdinalIgnoreCase) && this.m_Value.Equals(that.m_Value, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return this.m_Domain.Name.GetHashCode() + this.m_Value.GetHashCode();
        }
    }
}
