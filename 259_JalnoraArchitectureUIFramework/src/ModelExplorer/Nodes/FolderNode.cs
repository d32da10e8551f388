/*
 * Model tree node for a folder object. It extends the object node with shared open and closed
 * folder icons, a New Folder command, a Delete rule, and a list of the folder's objects. Icons are
 * supplied through the icon-extension properties, and the four inherited icon getters return null.
 * Other commands pass on to ObjectNode.
 */
using System;
using System.Drawing;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.UI.Framework.Resources;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes
{
    public class FolderNode : ObjectNode, IObjectList, IModelTreeNodeIconExtension
    {
        public FolderNode(Folder folder)
            : this(folder, false)
        {
        }

		/// <summary>
		/// These instance initializers read the static icons, which are set before any constructor
		/// runs. As a result, every folder node shares the same two icon objects.
		/// </summary>
		public Icon ExpandedIcon { get; } = ms_ExpandedIcon;
        public Icon LowCostExpandedIcon { get; } = ms_ExpandedIcon;

        public Icon DefaultIcon { get; } = ms_DefaultIcon;
        public Icon LowCostDefaultIcon { get; } = ms_DefaultIcon;

		public FolderNode(Folder folder, bool showInterface)
            : base(folder, showInterface)
        {
        }

        public Folder Folder
        {
            get { return (Folder)Object; }
        }

        /// <summary>
        /// Answered by the folder itself rather than by querying the model's children as ObjectNode
        /// does.
        /// </summary>
        public override bool HasChildren
        {
            get { return Folder.HasObjects; }
        }

        /// <summary>
        /// Replaces ObjectNode's open action with nothing, so activating a folder opens no
        /// document.
        /// </summary>
        public override void DoDefaultAction()
        {
        }

        public override CommandKey DefaultActionCommand
        {
            get { return CommandKey.Empty; }
        }

        private static Icon ms_ExpandedIcon = GdiHelper.ResizeIconDPI(Common.Resources.Icons.FolderOpen, GdiHelper.CacheCriteria.IconSizeCache);
        private static Icon ms_DefaultIcon = GdiHelper.ResizeIconDPI(Common.Resources.Icons.Folder, GdiHelper.CacheCriteria.IconSizeCache);

        public override Icon SelectedIcon { get { return null; } }
        public override Icon UnselectedIcon { get { return null; } }
        public override Icon LowCostSelectedIcon { get { return null; } }
        public override Icon LowCostUnselectedIcon { get { return null; } }
        public Icon HotTrackingIcon { get; }
        public Icon LowCostHotTrackingIcon { get; }
        public Icon ActiveIcon { get; }
        public Icon LowCostActiveIcon { get; }
        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            // Handled here before ObjectNode.Exec would create the folder through its generic
            // CreateChild.
            if (cmdKey == CommandKeys.Core.NewFolder)
            {
                CreateFolder();
                return true;
            }

            return base.Exec(cmdKey, commandData);
        }

        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            if (cmdKey == CommandKeys.Core.NewFolder)
            {
                status.State = CommandState.Enabled;
                return true;
            }

            if (cmdKey == CommandKeys.Core.Delete)
            {
                // Delete is enabled only for a folder that has a parent object.
                status.Enable(Object != null && Object.Parent != null);
                return true;
            }

            return base.QueryState(cmdKey, commandData, ref status);
        }

        private void CreateFolder()
        {
            // Expands this folder in the tree, then creates, names and saves the new child. Label
            // editing starts only if the save succeeded.
            IModelTree tree = UIServices.ModelTree.GetModelTree();
            tree.EnsureExpanded(Folder.Guid);

            Folder newFolder = new Folder(UIServices.KB.CurrentModel);
            newFolder.Name = GetDefaultFolderName();
            newFolder.Parent = Folder;

            if (UIServices.Objects.Save(newFolder))
            {
                tree.StartLabelEditing(newFolder.Guid);
            }
        }

        private string GetDefaultFolderName()
        {
            // The default name comes from the Folder type descriptor's provider for the current
            // model.
            KBObjectDescriptor descriptor = PackageManager.Manager.GetKBObjectDescriptor(typeof(Folder).GUID);
            return descriptor.Provider.GetDefaultName(UIServices.KB.CurrentModel, descriptor);
        }

        public IEnumerable<KBObject> GetObjects()
        {
            // Returns the folder's AllObjects, not the nodes shown under it.
            return Folder.AllObjects;
        }
    }
}
