/*
 * Folder node that lists the model's tables through TableNode children and opens the "Tables"
 * context menu of its package.
 */
using System;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Objects;
using CmdKeys = Jalnora.Architecture.UI.Framework.Commands.CommandKeys;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
    public class TablesNode : ObjectsNode<Table, TableNode, TablesNode>, IObjectNodeFactory<Table, TableNode>
    {
        public TablesNode()
            : base(Jalnora.Packages.Elderen.UI.Resources.Messages.TablesNodeName, Jalnora.Elderen.UI.Resources.Images.FolderTables)
        {
			// The folder starts hidden.
			Visible = false;
        }

        public TableNode CreateNode(Table kbObject)
        {
            // Every table becomes a TableNode, so Delete is disabled on each child.
            return new TableNode(kbObject);
        }

        public override bool GetContextMenu(out Guid package, out string key)
        {
            package = UIPackageGuid.IxroRen;
            // Together with the package guid, this key selects the Tables context menu.
            key = "Tables";
            return true;
        }
    }
}
