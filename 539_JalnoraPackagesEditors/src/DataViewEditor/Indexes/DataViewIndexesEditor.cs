/*
 * Shows a data view's indexes as an editable tree. A root node holds one node per index, and each
 * index holds a composition node of member columns and a platforms node of platform entries.
 * LoadFromPart builds the tree from the indexes part, and SaveToPart rewrites that part from the
 * tree, so the tree is the working copy between the two calls. Insert and remove commands find
 * their target by walking from the single selected node to the right container. OnBeforeInsertItem
 * gives each new node its data object and cancels inserts made in the wrong place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Editors.Common;
using Jalnora.Packages.Editors.DataView.Common.Providers;
using Jalnora.Packages.Editors.DataViewEditor.Common;
using Jalnora.Packages.Editors.DataViewEditor.Common.Items;
using Jalnora.Packages.Editors.DataViewEditor.Indexes.Items;
using Jalnora.Packages.Editors.DataViewEditor.Indexes.ItemEditors;
using Jalnora.Packages.Editors.DataViewEditor.Indexes.Providers;
using Jalnora.Packages.Editors.DataViewEditor.Providers;
using Jalnora.Packages.Editors.TableEditor;
using Jalnora.Packages.Editors.TableEditor.Indexes.ItemEditors;
using Jalnora.Packages.Editors.TableEditor.Commands;
using Jalnora.Packages.Editors.TableEditor.Indexes;
using Jalnora.Common.Framework.Selection;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.UI.Resources;

using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes
{
    using DataView = Jalnora.Elderen.Common.Objects.DataView;

    /// <summary>
    /// Tree editor over a DataViewIndexesPart; every item it creates keeps a back reference to this
    /// editor.
    /// </summary>
    public class DataViewIndexesEditor : StructPartEditor
    {
        /// <summary>
        /// Created in DefineItemEditors and kept so OnBeforeInsertItem can ask it to initialize
        /// each new platform node; it is null until DefineItemEditors has run.
        /// </summary>
        private PlatformItemEditor m_PlatformItemEditor;
        /// <summary>
        /// Holds designer components, which are released in Dispose.
        /// </summary>
        private IContainer components;

        #region *** Constructor ***
        public DataViewIndexesEditor()
        {
            InitializeComponent();
        }
        #endregion
        #region ------ Override methods ------

        /// <summary>
        /// Left empty, so cells keep the default appearance.
        /// </summary>
        protected override void CustomizeCellDraw(StructItem item, StructCell cell, DevExpress.Utils.AppearanceObject appearance)
        {
        }

        /// <summary>
        /// Editing, reordering, undo/redo and copy are on; indenting, drag, drop and paste are off;
        /// Enter does not start editing, and deletes ask for confirmation first.
        /// </summary>
        protected override void DefineSettings(StructEditorSettings settings)
        {
            base.DefineSettings(settings);
            settings.SupportEdit = true;
            settings.SupportIndent = false;
            settings.SupportReorder = true;
            settings.SupportUndoRedo = true;
            settings.SupportDrag = false;
            settings.SupportDrop = false;
            settings.SupportCopy = true;
            settings.SupportPaste = false;
            settings.ConfirmDelete = true;
            settings.EditOnEnter = false;
        }

        protected override void DefineColumns(StructEditorColumns columns)
        {
            base.DefineColumns(columns);
            // The Name column must have a value, and the value must be unique among kindred
            // siblings.
            StructColumn col = columns.Add("Name", Messages.AttributeColumnDescription, true, true, 100);
            col.IsValueRequired = true;
            col.IsValueUniqueAmongKindredSiblings = true;
            columns.Add("Order", Messages.OrderColumnDescription, true, true, 100);
        }

        /// <summary>
        /// Each command key pairs an execute handler with a query handler that sets the command's
        /// enabled state; the datastore keys are wired to the platform handlers.
        /// </summary>
        protected override void DefineCommands(CommandDelegator commands)
        {
            base.DefineCommands(commands);
            commands.AddCommand(CommandKeys.InsertIndex,
                new ExecHandler(ExecuteInsertIndex), new QueryHandler(QueryExecuteInsertIndex));
            commands.AddCommand(CommandKeys.RemoveIndex,
                new ExecHandler(ExecuteRemoveIndex), new QueryHandler(QueryExecuteRemoveIndex));
            commands.AddCommand(CommandKeys.InsertIndexMember,
                new ExecHandler(ExecuteInsertIndexMember), new QueryHandler(QueryExecuteInsertIndexMember));
            commands.AddCommand(CommandKeys.RemoveIndexMember,
                new ExecHandler(ExecuteRemoveIndexMember), new QueryHandler(QueryExecuteRemoveIndexMember));
            commands.AddCommand(CommandKeys.InsertDatastore,
                new ExecHandler(ExecuteInsertPlatform), new QueryHandler(QueryExecuteInsertPlatform));
            commands.AddCommand(CommandKeys.RemoveDatastore,
                new ExecHandler(ExecuteRemovePlatform), new QueryHandler(QueryExecuteRemovePlatform));
        }

        /// <summary>
        /// Registers one platform icon per known DBMS, keyed by the Platform key followed by the
        /// DBMS as an integer; a DBMS value of 3, for example, gives the Platform key plus "3".
        /// </summary>
        protected override void DefineIcons(StructEditorIcons icons)
        {
            base.DefineIcons(icons);
            icons.Add(ItemImage.Root, Images.IndexesRoot);
            icons.Add(ItemImage.Index, Images.Index);
            icons.Add(ItemImage.IndexComposition, Images.IndexComposition);
            icons.Add(ItemImage.IndexMember, Images.StructureItem);
            icons.Add(Common.ItemImage.Platforms, Images.GenericPlatforms);
            foreach (PlatformValue pv in PlatformValue.PlatformValues)
                icons.Add(Common.ItemImage.Platform + ((int)pv.DBMS).ToString(), GxDataStore.GetIcon((int)pv.DBMS));
        }
        /// <summary>
        /// Editors are bound per item kind and column; a member's Name autocompletes from the data
        /// view's attributes through DataViewAttributeProvider.
        /// </summary>
        protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
        {
            base.DefineItemEditors(itemEditors);
            itemEditors.Add(ItemKind.Index, "Name", new AutocompleteItemEditor(this));
            itemEditors.Add(ItemKind.Index, "Order", new IndexTypeItemEditor(this));
            DataViewAttributeProvider list = new DataViewAttributeProvider(this);
            itemEditors.Add(ItemKind.IndexMember, "Name", new AutocompleteItemEditor<Attribute>(this, list));
            itemEditors.Add(ItemKind.IndexMember, "Order", new IndexMemberOrderItemEditor(this));
            // Kept in a field as well as registered, because OnBeforeInsertItem calls it directly.
            m_PlatformItemEditor = new PlatformItemEditor(this);
            itemEditors.Add(ItemKind.Platform, "Name", m_PlatformItemEditor);
        }
        #endregion

        #region ------ Internal Properties ------
        /// <summary>
        /// Reaches the data view through the part's owning KBObject; the as-cast yields null if
        /// that object is not a DataView.
        /// </summary>
        internal DataView DataView
        {
            get { return ((KBObjectPart)DataViewIndexes).KBObject as DataView; }
        }
        /// <summary>
        /// Unwraps the document part's viewed data; this is null when the data is not a
        /// DataViewIndexesPart.
        /// </summary>
        internal DataViewIndexesPart DataViewIndexes
        {
            get { return ((IViewed)DocumentPart).GetData() as DataViewIndexesPart; }
        }
        #endregion

        #region ------ Overriden methods ------
        /// <summary>
        /// Maps the three kinds this editor owns to blank items and passes every other kind to the
        /// base.
        /// </summary>
        protected override StructItem CreateItem(StructItemKind kind)
        {
            if (kind == ItemKind.Index)
                return new IndexItem(this);
            else if (kind == ItemKind.IndexMember)
                return new IndexMemberItem(this);
            else if (kind == ItemKind.Platform)
                return new PlatformItem(this);
            return base.CreateItem(kind);
        }

        /// <summary>
        /// A new index gets a composition child and then a platforms child, the same order
        /// LoadStructure uses, so the insert commands later find both containers; members and
        /// platforms need no children.
        /// </summary>
        protected override bool InitializeItemData(StructItem item)
        {
            if (item.Kind == ItemKind.Index)
            {
                item.Items.Add(new IndexCompositionItem(this));
                item.Items.Add(new PlatformsItem(this));
                return true;
            }
            else if (item.Kind == ItemKind.IndexMember)
            {
                return true;
            }
            else if (item.Kind == ItemKind.Platform)
            {
                return true;
            }
            return base.InitializeItemData(item);
        }

        protected override void LoadFromPart()
        {
            LoadStructure(DataViewIndexes);
        }

        /// <summary>
        /// Builds the whole tree before inserting it, then inserts the root once at the root
        /// position.
        /// </summary>
        private void LoadStructure(DataViewIndexesPart structure)
        {
           RootItem root = new RootItem(this, DataView);
           foreach (DataViewIndex index in structure.Indexes)
           {
              IndexItem indexItem = new IndexItem(this, index);
              root.Items.Add(indexItem);
              // The composition node comes before the platforms node under every index.
              StructItem indexComposition = new IndexCompositionItem(this);
              indexItem.Items.Add(indexComposition);
              foreach (IndexMember indexMem in index.DataViewIndexStructure.Members)
              {
                  StructItem indexMemberItem = new IndexMemberItem(this, indexMem);
                 indexComposition.Items.Add(indexMemberItem);
              }
              StructItem itemPlatforms = new PlatformsItem(this);
              indexItem.Items.Add(itemPlatforms);
              foreach (DataViewIndexesPlatform platform in index.Platforms)
              {
                  StructItem platformItem = new PlatformItem(this, platform);
                  itemPlatforms.Items.Add(platformItem);
              }
           }
           base.InsertItem(StructPosition.Root(), root);
        }

        /// <summary>
        /// Rebuilds the part from the tree. It clears the part's index list and re-adds each
        /// index's own data object in tree order, so renames and type changes made through the
        /// items carry over. Each index's member list and platform list are then rebuilt from that
        /// index's child nodes.
        /// </summary>
        private void UnloadStructure(DataViewIndexesPart structure)
        {
            structure.ClearIndexes();
            foreach (Indexes.Items.IndexItem indexItem in GetRootItem().GetItems(ItemKind.Index))
            {
                DataViewIndex index = indexItem.IndexData;
                structure.AddIndex(index);
                // Members are cleared and re-added from the tree, so removals and reordering in
                // the editor become the index's column order.
                indexItem.IndexData.DataViewIndexStructure.Members.Clear();
                Indexes.Items.IndexCompositionItem indexComposition = null;
                PlatformsItem indexPlatforms = null;
                // Only the first composition child is used; the loop breaks right after taking it.
                foreach (StructItem indexCompositionItem in indexItem.GetItems(ItemKind.IndexComposition))
                {
                    indexComposition = indexCompositionItem as Indexes.Items.IndexCompositionItem;
                    break;
                }
                // Only the first platforms child is used, in the same way.
                foreach (StructItem indexPlatformsItem in indexItem.GetItems(ItemKind.Platforms))
                {
                    indexPlatforms = indexPlatformsItem as PlatformsItem;
                    break;
                }
                foreach (Indexes.Items.IndexMemberItem indexMemberItem in indexComposition.GetItems(ItemKind.IndexMember))
                {
                    indexItem.IndexData.DataViewIndexStructure.Members.Add(indexMemberItem.IndexMemberData);
                }
                // Platforms are cleared and refilled in tree order, like the members.
                index.ClearPlatforms();
                foreach (Indexes.Items.PlatformItem platformItem in indexPlatforms.GetItems(ItemKind.Platform))
                {
                    index.AddPlatform(platformItem.PlatformData);
                }
            }
        }

        protected override void SaveToPart()
        {
            UnloadStructure(DataViewIndexes);
        }

        /// <summary>
        /// With an item clicked, members and platforms get the member menu and every other item
        /// gets the general context menu; with no item clicked, the base decides.
        /// </summary>
        protected override bool GetContextMenu(StructEditorRightClickArgs args, out Guid packageId, out string menuId)
        {
            if (args.ClickedItem != null)
            {
                packageId = Package.My.Id;
                if (args.ClickedItem.Kind == ItemKind.IndexMember || args.ClickedItem.Kind == ItemKind.Platform)
                    menuId = "DataViewIndexesEditorMember";
                else
                    menuId = "DataViewIndexesEditorContext";
                return true;
            }
            return base.GetContextMenu(args, out packageId, out menuId);
        }
        #endregion

        /// <summary>
        /// Scans the index parts of every given data view and compares names with
        /// InvariantCultureIgnoreCase, so "IFoo" matches "ifoo".
        /// </summary>
        private static bool ExistIndex(string indexName, IEnumerable<DataView> dataViews)
        {
            foreach (DataView dataView in dataViews)
            {
                foreach (DataViewIndex index in ((DataViewIndexesPart)dataView.Parts[PartType.DataViewIndexes]).Indexes)
                {
                    if (StringComparer.InvariantCultureIgnoreCase.Compare(index.Name, indexName) == 0)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Collects the index names in the tree first, because indexes added in this editor and not
        /// yet saved exist only there.
        /// </summary>
        private string GetNewIndexName()
        {
            List<String> names = new List<String>();
            foreach (StructItem item in GetRootItem().GetItems(ItemKind.Index))
            {
                names.Add(((Indexes.Items.IndexItem)item).IndexData.Name);
            }

            int i = 1;
            string sDataViewName = DataView.Name;
            // The first candidate uses an empty suffix.
            string indexDefaultName = string.Format(CultureInfo.CurrentCulture, Messages.NewIndexDefaultName, 'I', sDataViewName, string.Empty);
            IEnumerable<DataView> dataViews = DataView.GetAll(UIServices.KB.CurrentModel);
            // The tree check uses List.Contains, which is case-sensitive, while ExistIndex ignores
            // case. The post-increment makes the retries use suffixes 1, 2, 3 and so on: if the
            // first candidate and suffix 1 are both taken, the result uses suffix 2.
            while (names.Contains(indexDefaultName) || ExistIndex(indexDefaultName, dataViews))
                indexDefaultName = string.Format(CultureInfo.CurrentCulture, Messages.NewIndexDefaultName, 'I', sDataViewName, i++);
            return indexDefaultName;
        }

        /// <summary>
        /// Gives each new node its data object before insertion. A new index gets a fresh
        /// DataViewIndex with a generated name and the Unique type. A member is allowed only
        /// directly under a composition node whose parent is an index, and a platform only under a
        /// platforms node whose parent is an index; anything else is cancelled.
        /// </summary>
        protected override void OnBeforeInsertItem(StructItemCancelableEventArgs args)
        {
            if (args.Item.Kind == ItemKind.Index)
            {
                ((Indexes.Items.IndexItem)args.Item).IndexData = new DataViewIndex(UIServices.KB.CurrentModel);
                ((Indexes.Items.IndexItem)args.Item).IndexData.Name = GetNewIndexName();
                ((Indexes.Items.IndexItem)args.Item).IndexData.IndexType = IndexType.Unique;
            }
            else if (args.Item.Kind == ItemKind.IndexMember)
            {
                if ((args.Position.GetParent() == null) || (!(args.Position.GetParent() is Indexes.Items.IndexCompositionItem)) ||
                (!(args.Position.GetParent().Parent is Indexes.Items.IndexItem)))
                {
                    args.Cancel = true;
                }
                else
                {
                    Indexes.Items.IndexItem idxItem = args.Position.GetParent().Parent as Indexes.Items.IndexItem;
                    ((Indexes.Items.IndexMemberItem)args.Item).IndexMemberData = new IndexMember(idxItem.IndexData.DataViewIndexStructure);
                    ((Indexes.Items.IndexMemberItem)args.Item).IndexMemberData.Order = IndexOrder.Ascending;
                }
            }
            else if (args.Item.Kind == ItemKind.Platform)
            {
                if ((args.Position.GetParent() == null) ||
                (!(args.Position.GetParent() is PlatformsItem)) || (!(args.Position.GetParent().Parent is Indexes.Items.IndexItem)))
                {
                    args.Cancel = true;
                }
                else
                {
                    Indexes.Items.PlatformItem item = (Indexes.Items.PlatformItem)args.Item;
                    ((Indexes.Items.PlatformItem)args.Item).PlatformData = new DataViewIndexesPlatform(DataView.Model);
                    if (!m_PlatformItemEditor.initItem(item, args.Position, "Name"))
                    {
                        args.Cancel = true;
                    }

                }
            }
            // The base runs even when the insert has already been cancelled here.
            base.OnBeforeInsertItem(args);
        }

        private bool ExecuteInsertIndex(CommandData commandData)
        {
            // New indexes are always appended as the last child of the root.
            return ExecuteInsertKind(ItemKind.Index, StructPosition.LastChildOf(GetRootItem()), true);
        }

        /// <summary>
        /// Inserting an index is always enabled, whatever is selected.
        /// </summary>
        private static bool QueryExecuteInsertIndex(CommandData commandData, ref CommandStatus status)
        {
            status.Enable(true);
            return true;
        }

        /// <summary>
        /// Finds the target composition from the selection: a selected composition, else the
        /// composition of a selected index, else the parent of a selected member. The new member
        /// goes last, and the method returns false when no composition is found.
        /// </summary>
        private bool ExecuteInsertIndexMember(CommandData commandData)
        {
            // si estoy en un "IndexComposition".
            IndexCompositionItem item = GetSingleSelectedItem<IndexCompositionItem>();
            if (item == null)
            {
                // si estoy en un "IndexItem".
                IndexItem idx = GetSingleSelectedItem<IndexItem>();
                if (idx != null)
                {
                    foreach (StructItem indexComposition in idx.GetItems(ItemKind.IndexComposition))
                    {
                        item = indexComposition as IndexCompositionItem;
                        break;
                    }
                }
            }
            if (item == null)
            {
                // si estoy en un "IndexMemberItem".
                IndexMemberItem member = GetSingleSelectedItem<IndexMemberItem>();
                if (member != null)
                {
                    item = member.Parent as IndexCompositionItem;
                }
            }

            if (item != null)
                return ExecuteInsertKind(ItemKind.IndexMember, StructPosition.LastChildOf(item), true);
            else
                return false;
        }

        /// <summary>
        /// Enables the command for the same three selection kinds that ExecuteInsertIndexMember
        /// resolves; it always returns true, so only the status changes.
        /// </summary>
        private bool QueryExecuteInsertIndexMember(CommandData commandData, ref CommandStatus status)
        {
            Indexes.Items.IndexItem index = GetSingleSelectedItem<Indexes.Items.IndexItem>();
            if (index != null)
            {
                status.Enable(true);
                return true;
            }

            Indexes.Items.IndexCompositionItem composition = GetSingleSelectedItem<IndexCompositionItem>();
            if (composition != null)
            {
                status.Enable(true);
                return true;
            }
            IndexMemberItem item = GetSingleSelectedItem<IndexMemberItem>();
            if (item != null)
            {
                status.Enable(true);
                return true;
            }
            status.Enable(false);
            return true;
        }

        /// <summary>
        /// Enables the command when an index, a platforms node or a single platform is selected,
        /// matching what ExecuteInsertPlatform resolves.
        /// </summary>
        private bool QueryExecuteInsertPlatform(CommandData cmdData, ref CommandStatus status)
        {
            Indexes.Items.IndexItem index = GetSingleSelectedItem<Indexes.Items.IndexItem>();
            if (index != null)
            {
                status.Enable(true);
                return true;
            }

            PlatformsItem platforms = GetSingleSelectedItem<PlatformsItem>();
            if (platforms != null)
            {
                status.Enable(true);
                return true;
            }

            Indexes.Items.PlatformItem platform = GetSingleSelectedItem<PlatformItem>();
            if (platform != null)
            {
                status.Enable(true);
                return true;
            }
            status.Enable(false);
            return true;
        }

        /// <summary>
        /// Finds the platforms node from the selection in the same way the member insert finds a
        /// composition: the node itself, else the one under a selected index, else the parent of a
        /// selected platform.
        /// </summary>
        private bool ExecuteInsertPlatform(CommandData cmdData)
        {
            PlatformsItem item = GetSingleSelectedItem<PlatformsItem>();
            if (item == null)
            {
                IndexItem i = GetSingleSelectedItem<Indexes.Items.IndexItem>();
                if (i != null)
                {
                    foreach (StructItem platformItem in i.GetItems(ItemKind.Platforms))
                    {
                        item = platformItem as PlatformsItem;
                        break;
                    }
                }
            }
            if (item == null)
            {
                PlatformItem p = GetSingleSelectedItem<Indexes.Items.PlatformItem>();
                if (p != null)
                {
                    item = p.Parent as PlatformsItem;
                }
            }

            if (item != null)
                return ExecuteInsertKind(ItemKind.Platform, StructPosition.LastChildOf(item), false);
            else
                return false;
        }

        /// <summary>
        /// Any node inside an index resolves up to that index. A member goes up to its composition
        /// and then to the index, and a platform goes up to its platforms node and then to the
        /// index, so the owning index item is the one deleted.
        /// </summary>
        private bool ExecuteRemoveIndex(CommandData commandData)
        {
            Indexes.Items.IndexItem item = GetSingleSelectedItem<Indexes.Items.IndexItem>();
            if (item == null)
            {
                IndexCompositionItem composition = GetSingleSelectedItem<Indexes.Items.IndexCompositionItem>();
                if (composition == null)
                {
                    IndexMemberItem member = GetSingleSelectedItem<Indexes.Items.IndexMemberItem>();
                    if (member != null)
                    {
                        composition = member.Parent as IndexCompositionItem;
                    }
                }
                if (composition != null)
                {
                    item = composition.Parent as Indexes.Items.IndexItem;
                }
                else
                {
                    PlatformsItem platforms = GetSingleSelectedItem<PlatformsItem>();
                    if (platforms == null)
                    {
                        PlatformItem platform = GetSingleSelectedItem<Indexes.Items.PlatformItem>();
                        if (platform != null)
                        {
                            platforms = platform.Parent as PlatformsItem;
                        }
                    }
                    if (platforms != null)
                    {
                        item = platforms.Parent as Indexes.Items.IndexItem;
                    }
                }
            }

            if (item != null)
                return ExecuteDeleteItem(item);
            else
                return false;
        }

        /// <summary>
        /// Enabled for any of the five node kinds that ExecuteRemoveIndex can resolve to an owning
        /// index.
        /// </summary>
        private bool QueryExecuteRemoveIndex(CommandData commandData, ref CommandStatus status)
        {
            Indexes.Items.IndexItem index = GetSingleSelectedItem<Indexes.Items.IndexItem>();
            if (index != null)
            {
                status.Enable(true);
                return true;
            }

            IndexCompositionItem composition = GetSingleSelectedItem<IndexCompositionItem>();
            if (composition != null)
            {
                status.Enable(true);
                return true;
            }

            IndexMemberItem member = GetSingleSelectedItem<IndexMemberItem>();
            if (member != null)
            {
                status.Enable(true);
                return true;
            }

            PlatformsItem platforms = GetSingleSelectedItem<PlatformsItem>();
            if (platforms != null)
            {
                status.Enable(true);
                return true;
            }

            PlatformItem platform = GetSingleSelectedItem<PlatformItem>();
            if (platform != null)
            {
                status.Enable(true);
                return true;
            }

            status.Enable(false);
            return true;
        }

        /// <summary>
        /// Deletes only the selected member; it returns false when no member is selected.
        /// </summary>
        private bool ExecuteRemoveIndexMember(CommandData commandData)
        {
            IndexMemberItem item = GetSingleSelectedItem<IndexMemberItem>();
            return (item != null && ExecuteDeleteItem(item));
        }

        private bool QueryExecuteRemoveIndexMember(CommandData commandData, ref CommandStatus status)
        {
            IndexMemberItem item = GetSingleSelectedItem<IndexMemberItem>();
            status.Enable(item != null);
            return true;
        }

        /// <summary>
        /// Enabled only while a single platform node is selected.
        /// </summary>
        private bool QueryExecuteRemovePlatform(CommandData cmdData, ref CommandStatus status)
        {
            PlatformItem item = GetSingleSelectedItem<PlatformItem>();
            status.Enable(item != null);
            return true;
        }

        private bool ExecuteRemovePlatform(CommandData cmdData)
        {
            PlatformItem item = GetSingleSelectedItem<PlatformItem>();
            return (item != null && ExecuteDeleteItem(item));
        }

        /// <summary>
        /// Only members and platforms may be moved; indexes and the fixed container nodes keep
        /// their place, and the base is not consulted.
        /// </summary>
        protected override void OnBeforeRepositionItem(StructItemCancelableEventArgs args)
        {
            args.Cancel = ((args.Item.Kind != ItemKind.IndexMember) && (args.Item.Kind != ItemKind.Platform));
        }
        /// <summary>
        /// Indenting is refused for every item, which matches SupportIndent being off.
        /// </summary>
        protected override bool CanIndent(StructItem item)
        {
            return false;
        }
        protected override bool CanUnindent(StructItem item)
        {
            return false;
        }

        /// <summary>
        /// Releases the components container on explicit disposal before the base disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
