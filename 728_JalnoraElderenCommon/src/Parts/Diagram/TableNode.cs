/*
 * Diagram node for a table object. Apart from its constructors, it only supplies ObjClass.Table as
 * its Type.
 */
using System;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Parts.Diagram
{
    [Serializable]
    public class TableNode : KBObjectNode
    {
        public TableNode()
            : base()
        { 
        }

        public TableNode(Guid id)
            : base(id)
        { 
        }

        public override Guid Type
        {
            get { return ObjClass.Table; }
        }
    }
}
