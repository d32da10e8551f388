/*
 * Diagram node for a transaction object. Apart from its constructors, it only supplies
 * ObjClass.Transaction as its Type, and NodeFactory creates it for TransactionNode elements.
 */
using System;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Parts.Diagram
{
    [Serializable]
    public class TransactionNode : KBObjectNode
    {
        public TransactionNode()
            : base()
        { 
        }

        public TransactionNode(Guid id)
            : base(id)
        { 
        }

        public override Guid Type
        {
            get { return ObjClass.Transaction; }
        }
    }
}
