/*
 * Abstract KB object shape that forwards the base constructors and requires subclasses to list
 * their subordinate and superordinate shapes. How the onlyNew flag is interpreted is left to each
 * subclass.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Parts.Diagram;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Nevron.Diagram;
using Nevron.GraphicsCore;
using Jalnora.Udm.Framework;
namespace Jalnora.Packages.Diagram.Shapes
{
    public abstract class KBObjectDataShape : KBObjectShape
    {
        public KBObjectDataShape()
        { }

        public KBObjectDataShape(KBObjectNode objNode, KBModel model) 
            : base(objNode, model)
        {}

        public KBObjectDataShape(KBObject obj) : base(obj)
        {}

        public KBObjectDataShape(KBModel model, EntityKey entity) : base(model, entity)
        {}

        public abstract IEnumerable<KBObjectDataShape> GetSubordinatedShapes(bool onlyNew);
        public abstract IEnumerable<KBObjectDataShape> GetSuperordinatedShapes(bool onlyNew);
    }
}
