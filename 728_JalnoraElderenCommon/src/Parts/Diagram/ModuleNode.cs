/*
 * Diagram node for a module object. Apart from its constructors, it only reports
 * KBObjectClasses.Module as its Type.
 */
using System;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Parts.Diagram
{
    [Serializable]
    public class ModuleNode : KBObjectNode
    {
        public ModuleNode()
            : base()
        { 
        }

        public ModuleNode(Guid id)
            : base(id)
        { 
        }

        public override Guid Type
        {
            get { return KBObjectClasses.Module; }
        }
    }
}
