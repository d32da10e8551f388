/*
 * Model tree node for one knowledge base object, and the base class for more specific object
 * nodes. The object is held through a surrogate by surrogate key. A static factory table keyed by
 * object type lets Create return a registered subclass instead of a plain ObjectNode. Children
 * come from the model's child list, filtered by visibility, interface flag and sticky type. They
 * are sorted modules first, then folders, then all other objects. The node also caches state
 * icons, opens objects, moves an object under a dropped-on parent, and handles New Module, New
 * Folder and Delete.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Resources;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes
{
    public class ObjectNode : AbstractNode
    {
        /// <summary>
        /// Maps an object type GUID to the function that builds its node. RegisterFactory
        /// overwrites any earlier entry for the same type.
        /// </summary>
        private static readonly Dictionary<Guid, Func<KBObject, bool, ObjectNode>> s_Factories = new Dictionary<Guid, Func<KBObject, bool, ObjectNode>>();

        /// <summary>
        /// Bit tested in the dropped object's type descriptor flags when the drop target is a
        /// folder.
        /// </summary>
        private const int FolderExcludedFlag = 8;

        public static void RegisterFactory(Guid objType, Func<KBObject, bool, ObjectNode> factory)
        {
            s_Factories[objType] = factory;
        }

        public static ObjectNode Create(KBObject obj, bool showInterface = false)
        {
            Func<KBObject, bool, ObjectNode> factory;
            // A type with no registered factory gets a plain ObjectNode. The show-interface flag
            // is passed on in both cases.
            if (!s_Factories.TryGetValue(obj.Type, out factory))
                return new ObjectNode(obj, showInterface);

            return factory(obj, showInterface);
        }

        private readonly bool m_ShowInterface;
        private KBObjectStateInfo m_KBObjectStateInfo;
        /// <summary>
        /// UTC time of the last state fetch, used to expire m_KBObjectStateInfo after one second.
        /// </summary>
        private DateTime m_LastState;

        protected ObjectNode(KBObject obj, bool showInterface = false)
        {
            ObjectData = new KBObjectSurrogate(obj, KBObjectSurrogate.ReferenceType.BySurrogateKey);
            m_ShowInterface = showInterface;
        }

        /// <summary>
        /// Gets or sets the parent of this node in the tree, which may or may not be
        /// the same as the parent as the KB object.
        /// </summary>
        public IModelTreeNode Parent { get; set; }

        public override Icon LowCostSelectedIcon
        {
            get
            {
                // NOTE: Here we try to avoid getting the commands state for the node.
                // This is a simple optimization that helps a lot when
                // using low cost icons, in intensive drawing scenarios.
                if (base.SelectedIcon != null)
                    return base.SelectedIcon;

                // Before any state fetch, this falls back to the type icon. After a fetch, it
                // reuses the cached state icon however old that is.
                if (m_KBObjectStateInfo == null)
                    return Object.TypeDescriptor.Icon;

                return m_KBObjectStateInfo.Icon;
            }
        }

        public override Icon SelectedIcon
        {
            get
            {
                // An icon set explicitly on the node takes precedence over the state icon.
                if (base.SelectedIcon != null)
                {
                    return base.SelectedIcon;
                }

                DateTime now = DateTime.UtcNow;

                // State is fetched again only when none is cached or the last fetch is over a
                // second old. Example: fetched at 10.0 s, reads at 10.4 s and 10.9 s reuse it, and
                // a read at 11.2 s fetches again.
                if (m_KBObjectStateInfo == null || now.Subtract(m_LastState) > TimeSpan.FromSeconds(1))
                {
                    m_KBObjectStateInfo = UIServices.Objects.GetKBObjectState(ObjectData);
                    m_LastState = now;
                }

                return m_KBObjectStateInfo.Icon;
            }
            protected set { base.SelectedIcon = value; }
        }

        public Guid ObjectGuid
        {
            get { return ObjectData.Guid; }
        }

        public Guid ObjectType
        {
            get { return ObjectData.Type; }
        }

        public KBObjectSurrogate ObjectData { get; private set; }

        /// <summary>
        /// Takes the object as it is now, so the node's text and state icon are read afresh.
        /// </summary>
        public void RefreshKBObject(KBObject obj)
        {
            ObjectData = new KBObjectSurrogate(obj, KBObjectSurrogate.ReferenceType.BySurrogateKey);
            // Clearing the cached state makes the next SelectedIcon read fetch it, whatever the
            // one-second window says.
            m_KBObjectStateInfo = null;
        }

        public KBObject Object
        {
            get { return ObjectData.Object; }
        }

        public bool IsParentType
        {
            // Modules and folders are parent types. They get New Folder, can accept drops, and are
            // not opened as documents.
            get { return ObjectType == KBObjectClasses.Module || ObjectType == KBObjectClasses.Folder; }
        }

        public override string Text
        {
            get { return ObjectData.Name; }
        }

        public override string TooltipAppendedText
        {
            get
            {
                // Empty until SelectedIcon has fetched the state at least once;
                // LowCostSelectedIcon never fetches it.
                if (m_KBObjectStateInfo == null)
                {
                    return "";
                }

                StringBuilder builder = new StringBuilder();

                foreach (string tooltipAttached in m_KBObjectStateInfo.TooltipsAppend)
                {
                    builder.Append(tooltipAttached);
                }

                return builder.ToString();
            }
        }

        public override bool CanRename()
        {
            return !Object.IsReadOnly;
        }

        public override void DoDefaultAction()
        {
            if (!IsParentType)
            {
                KBObject kbObject = Object;

                // An object in object mode opens at the object version. Any other mode opens the
                // current version.
                OpenDocumentOptions options = (kbObject.Mode == Jalnora.Common.Mode.Object) ? OpenDocumentOptions.ObjectVersion : OpenDocumentOptions.CurrentVersion;

                UIServices.Objects.Open(kbObject, options);
            }
        }

        public override CommandKey DefaultActionCommand
        {
            get { return (IsParentType) ? CommandKey.Empty : CommandKeys.Core.OpenSelectedObject; }
        }

        public override bool ShowItalic
        {
            get { return !ObjectData.Object.IsPublic; }
        }

        public override object Data
        {
            get { return Object; }
        }

        public override bool HasChildren
        {
            // Checks for visible children without the interface and sticky filtering that
            // ReloadNodes applies.
            get { return GetChildObjects().Any(); }
        }

        private IEnumerable<KBObject> GetChildObjects()
        {
            return ObjectData.Model.Objects.GetChildren(ObjectData).Where(UIServices.Objects.IsVisible);
        }

        protected override void ReloadNodes(List<IModelTreeNode> nodes)
        {
            foreach (KBObject child in GetChildObjects())
            {
                // A node shows either interface or non-interface children, matching the flag it
                // was built with.
                if (child.IsInterface != m_ShowInterface)
                    continue;

                // Folders always become FolderNode directly, bypassing the factory table.
                if (child.Type == typeof(Folder).GUID)
                {
                    nodes.Add(new FolderNode(((Folder)child), m_ShowInterface));
                    continue;
                }

                KBObjectDescriptor childDescriptor = child.TypeDescriptor;

                if (childDescriptor != null)
                {
                    // Types flagged Sticky are left out of the tree.
                    if ((childDescriptor.Flags & ObjectTypeFlags.Sticky) != ObjectTypeFlags.Sticky)
                    {
                        nodes.Add(Create(child, m_ShowInterface));
                    }
                }
                else
                {
                    // An object whose type has no descriptor is skipped with a trace warning, and
                    // the reload goes on.
                    Trace.TraceWarning("Object Type not found: " + child.Type.ToString());
                }
            }

            nodes.Sort();
        }

        public override int CompareTo(IModelTreeNode other)
        {
            if (other == null)
                return 1;

            if (other is ObjectNode)
            {
                // Type rank decides first. A module named Zeta (1) sorts before a folder named
                // Alpha (2), which sorts before any other object (3). Equal ranks, or a node that
                // is not an ObjectNode, fall back to ordering by text.
                int type1SortIndex = TypeSortIndex(this);
                int type2SortIndex = TypeSortIndex((ObjectNode)other);

                if (type1SortIndex != type2SortIndex)
                {
                    return type1SortIndex - type2SortIndex;
                }
            }

            return base.CompareTo(other);
        }

        private static int TypeSortIndex(ObjectNode node)
        {
            if (node.ObjectType == KBObjectClasses.Module)
            {
                return 1;
            }
            if (node.ObjectType == KBObjectClasses.Folder)
            {
                return 2;
            }
            return 3;
        }

        public override bool OnParentChanged(IModelTreeNode node)
        {
            // Only an ObjectNode can become the new parent; any other node makes the move fail.
            ObjectNode parentNode = node as ObjectNode;

            if (parentNode != null)
            {
                KBObject obj = Object;

                //Change parent for object open in document manager.
                // It is assigned in the KBModel of the document manager object and not any other model.
                IGxDocument doc = null;

                if (UIServices.IsDocumentManagerAvailable)
                {
                    // Finds the open document, if any, so that its own copy of the object can be
                    // reparented too.
                    UIServices.DocumentManager.IsOpenDocument(obj, out doc);
                }

                //If it is readonly
                if (!obj.IsCurrentVersion)
                {
                    // A node that refers to an older version is replaced by the current version,
                    // loaded by key. If there is no current version, the move fails.
                    obj = obj.Model.Objects.Get(obj.Key);
                    if (obj == null)
                    {
                        return false;
                    }

                    // Some callers might not get the open document
                    if (doc == null && UIServices.IsDocumentManagerAvailable)
                    {
                        UIServices.DocumentManager.IsOpenDocument(obj, out doc);
                    }
                }

                // Check for cycles in the new hierarchy,
                // avoids infinite recursion when using the parent.
                if (obj.IsDescendant(parentNode.Object))
                {
                    return false;
                }

                // The parent is set and the object saved. The open document's object gets the same
                // parent after Save returns, whether or not the save succeeded.
                obj.Parent = parentNode.Object;

                bool saved = false;

                try
                {
                    saved = UIServices.Objects.Save(obj);
                    if (doc != null)
                    {
                        doc.Object.Parent = parentNode.Object;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from saving or from updating the document is logged, and the
                    // move reports failure.
                    ExceptionManager.LogException(ex);
                }

                return saved; 
            }
            return false;
        }

        public override bool SupportDrop(IDataObject dataObject)
        {
            // Every check must pass, and one failing dragged object rejects the whole drop. The
            // target must be a non-interface module or folder.
            if (!UIServices.DragAndDrop.HasObjects(dataObject))
                return false;

            if (!IsParentType)
                return false;

            if (Object.IsInterface)
                return false;

            foreach (KBObject kbObj in UIServices.DragAndDrop.GetObjects(dataObject))
            {
                if (!ObjectModuleHelper.UsesModule(kbObj))
                    return false;

                // Dropping on a folder rejects any object whose type descriptor flags carry
                // FolderExcludedFlag.
                if (ObjectType == KBObjectClasses.Folder && ((int)KBObjectDescriptor.Get(kbObj.Type).Flags & FolderExcludedFlag) != 0)
                    return false;

                // The tree node may be another version of the object
                if (kbObj.Guid == ObjectGuid)
                    return false;

                // Objects limited to the root module can go only into the root module. That is the
                // target module itself, or, for a folder target, the module the folder belongs to.
                if (ObjectModuleHelper.OnlyRootModule(kbObj))
                {
                    Module module = (ObjectType == KBObjectClasses.Module) ? (Module)Object : Object.Module;
                    if (!module.IsRoot)
                        return false;
                }

                if (kbObj.IsInterface)
                    return false;
            }
            return true;
        }

        public override bool GetContextMenu(out Guid package, out string key)
        {
            package = UIPackageGuid.Core;
            key = "TreeContext";
            return true;
        }

        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            if (cmdKey == CommandKeys.Core.NewModule)
            {
                status.Enable(ObjectType == KBObjectClasses.Module);
                return true;
            }

            if (cmdKey == CommandKeys.Core.NewFolder)
            {
                status.Enable(IsParentType);
                return true;
            }

            if (cmdKey == CommandKeys.Core.Delete)
            {
                status.Text = Jalnora.Architecture.UI.Framework.Resources.Messages.MMDelete;
                // Interface objects hide Delete entirely unless the object is the root interface
                // module. Other objects can be deleted only when they have a parent.
                if (Object != null && Object.IsInterface && !ObjectModuleHelper.IsRootInterfaceModule(Object))
                {
                    status.Visible(false);
                }
                else
                {
                    status.Enable(Object?.Parent != null);
                }
                return true;
            }
            return base.QueryState(cmdKey, commandData, ref status);
        }

        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            // Repeats the QueryState conditions. A command that would be disabled falls through to
            // the base Exec, which returns false.
            if (cmdKey == CommandKeys.Core.NewModule && ObjectType == KBObjectClasses.Module)
            {
                CreateChild(KBObjectClasses.Module);
                return true;
            }

            if (cmdKey == CommandKeys.Core.NewFolder && IsParentType)
            {
                CreateChild(KBObjectClasses.Folder);
                return true;
            }

            return base.Exec(cmdKey, commandData);
        }

        private void CreateChild(Guid type)
        {
            IModelTree tree = UIServices.ModelTree.GetModelTree();
            tree.EnsureExpanded(ObjectGuid);

            //Create an instance of the new object
            KBObjectDescriptor descriptor = KBObjectDescriptor.Get(type);
            // Creates the object in the current model, names it with its type's default name, and
            // parents it to this node's object. Label editing starts only if the save succeeds.
            KBObject newObject = KBObject.Create(UIServices.KB.CurrentModel, type);
            newObject.Name = descriptor.Provider.GetDefaultName(UIServices.KB.CurrentModel, descriptor);
            newObject.Parent = Object;

            if (UIServices.Objects.Save(newObject))
            {
                tree.StartLabelEditing(newObject.Guid);
            }
        }
    }
}
