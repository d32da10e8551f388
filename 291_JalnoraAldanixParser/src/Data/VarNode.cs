/*
 * Leaf for a reference to a relevant-data variable. It renders as "&" plus the variable name,
 * optionally renamed through a mapping. Equality compares names ignoring case and surrounding
 * spaces.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Aldanix.Parser.Data
{
    public class VarNode : ValueNode
    {
        public VarNode(Jalnora.Aldanix.Common.Parts.RelevantDataCollection.RelevantData var)
        {
            Variable = var;
        }

        public Jalnora.Aldanix.Common.Parts.RelevantDataCollection.RelevantData Variable { get;private set; }
        
        public string Name
        {
            get
            {
                return Variable.Name;
            }
        }

        public override void Accept(SyntaxNodeVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// For example, variable "Total" gives "&amp;Total".
        /// </summary>
        public override string ToGxCode()
        {
            return "&" + Variable.Name;
        }

        /// <summary>
        /// Only the relevant-data mapping is used; a name missing from it throws
        /// KeyNotFoundException.
        /// </summary>
        public override string ToGxCode(Dictionary<string, string> attrVariableMapping, Dictionary<string, string> relDataVariableMapping)
        {
            return "&" + relDataVariableMapping[Variable.Name];
        }

        /// <summary>
        /// Compares by name only, so two distinct RelevantData objects with the same name give
        /// equal nodes.
        /// </summary>
        public override bool Equals(object obj)
        {
            VarNode that = (obj as VarNode);

            if (that == null)
                return false;

            return this.Variable.Name.ToLower().Trim() == that.Variable.Name.ToLower().Trim();
        }

        public override int GetHashCode()
        {
            return this.Variable.Name.GetHashCode();
        }

    }
}
