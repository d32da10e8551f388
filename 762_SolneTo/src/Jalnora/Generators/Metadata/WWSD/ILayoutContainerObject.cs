/*
 * Extends ILayoutObject with access to child layout objects and a callback, OnChildProccesed, that
 * receives one child.
 */
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.WWSD
{
    public interface ILayoutContainerObject : ILayoutObject
    {
        IEnumerable<ILayoutObject> GetChildren();

        void OnChildProccesed(ILayoutObject child);
    }
}
