/*
 * Declares how a model tree finds its nodes: the root node, the root objects, and the node for a
 * given KBObject, with a flag for a root module.
 */
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IModelTreeResolver
    {
        IModelTreeNode GetRootNode();
        bool HasRootModule { get; }
        IEnumerable<IModelTreeNode> GetRootObjects();
        Controls.IModelTreeNode GetNode(Common.Objects.KBObject kbObject);
    }
}
