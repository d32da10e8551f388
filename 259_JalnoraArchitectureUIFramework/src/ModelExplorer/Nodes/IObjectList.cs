using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes
{
    /// <summary>
    /// Groups KBObjects to be displayed by ObjectNode.
    /// </summary>
    public interface IObjectList
    {
        /// <summary>
        /// The sequence may be empty. In that case the node shows no objects.
        /// </summary>
        IEnumerable<KBObject> GetObjects();
    }
}
