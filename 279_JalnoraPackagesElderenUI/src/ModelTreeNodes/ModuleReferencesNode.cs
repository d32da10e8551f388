/*
 * Lists, as a References folder, each module in the model that ObjectModuleHelper reports as a
 * root interface module, and creates its child nodes with the interface shown.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Modules;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
    internal class ModuleReferencesNode : ObjectsNode<Module, ObjectNode, ModuleReferencesNode>, IObjectNodeFactory<Module, ObjectNode>
    {
        public ModuleReferencesNode()
            : base(Jalnora.Packages.Elderen.UI.Resources.Messages.References, Icons.FolderReferences)
        {
        }

        public override bool Visible
        {
            get
            {
                // The folder is hidden whenever it has no children, so a model with no root
                // interface modules shows no References entry.
                return HasChildren;
            }
        }

        public ObjectNode CreateNode(Module kbObject)
        {
            return ObjectNode.Create(kbObject, true);
        }

        protected override IEnumerable<Module> EnumerateObjects(KBModel model)
        {
            return Module.GetAll(model).Where(ObjectModuleHelper.IsRootInterfaceModule);
        }
    }
}
