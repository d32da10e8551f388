/*
 * Edits a RelevantDataCollectionPart as a one-level grid: a virtual root row named after the
 * part's descriptor, with one row per RelevantData entry showing Name, ATTCUSTOMTYPE and
 * PWFAttIsParameter. LoadFromPart subscribes to the part's DataChanged event and rebuilds the tree
 * from the part. SaveToPart goes the other way: it clears the part and re-adds the entry of each
 * RelevantData row. The shared m_IgnoreDataChange flag is set during the save so that DataChanged
 * events raised while the part is rewritten do not trigger a reload. RelevantDataItem wraps each
 * entry and exposes it as ITypedItem for the type column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Controls.Dialogs;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Controls.Editors.Events;
using Jalnora.Common.Controls.Debug;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Errors;
using Jalnora.Common.Helpers.Help;
using Jalnora.Common.Properties;
using Jalnora.Common.Controls.Commands;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Parts.ProgramDesign;
using Jalnora.Aldanix.Common.Properties.Attributes;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Editors.Common;
using Jalnora.Packages.Editors;
using Jalnora.Packages.Editors.Items;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Services.Events;
using Jalnora.Architecture.UI.Framework.Dialogs;
using Jalnora.Common.Controls.ChangeManagement.Commands;
using Jalnora.Common.Controls.ChangeManagement;
using Jalnora.Elderen.Common.UI;
using Jalnora.Common.Properties.Attributes;
using Jalnora.Common.Controls.Editors.EditionSpecific;
using Jalnora.Aldanix.Common.Parts;
using Properties = Jalnora.Aldanix.Common.Parts.RelevantDataCollection.RelevantData.Properties;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Common.Controls.Editors.Context;
using Jalnora.Architecture.UI.Framework.PartEditors;

namespace Jalnora.Aldanix.UI.Editor.RelevantData
{
    /// <summary>
    /// Item kinds local to this editor. The root id "RootRelevantData" differs from the documents
    /// tree's "Root", and RelevantData is the only child kind registered under it.
    /// </summary>
    internal static class ItemKind
    {
        static readonly StructItemKind m_Root;
        static readonly StructItemKind m_RelevantData;

        static ItemKind()
        {
            m_Root = new StructItemKind("RootRelevantData");
            m_RelevantData = new StructItemKind("RelevantData");
            m_Root.Children.AddRange(new StructItemKind[]{
                m_RelevantData});

        }

        public static StructItemKind Root { get { return m_Root; } }
        public static StructItemKind RelevantData { get { return m_RelevantData; } }
    }
    /// <summary>
    /// Summary description for RelevantDataEditor.
    /// </summary>
    public class RelevantDataEditor : StructPartEditor
    {
        /// <summary>
        /// Holds the part whose DataChanged event is currently subscribed, so LoadFromPart can
        /// unsubscribe when the editor is pointed at a different part.
        /// </summary>
        private Aldanix.Common.Parts.RelevantDataCollectionPart m_CurrentRelDataPart;
        /// <summary>
        /// True only while SaveToPart rewrites the part; it tells RelDataPart_DataChanged to skip
        /// its reload.
        /// </summary>
        private bool m_IgnoreDataChange;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RelevantDataEditor()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        private RelevantDataCollectionPart RelevantDataPart
        {
            get
            {
                return DocumentPart.Part as RelevantDataCollectionPart;
            }
        }

        #region StructPartEditor

        protected override void DefineColumns(StructEditorColumns columns)
        {
            base.DefineColumns(columns);
            // A throwaway instance with no owning part, used only to read property descriptors for
            // the column headers.
            Aldanix.Common.Parts.RelevantDataCollection.RelevantData relData = new Aldanix.Common.Parts.RelevantDataCollection.RelevantData(null);
            AddPropertyColumn(columns, relData, "Name");
            // Only the Name column is made sortable and flagged IsValueUniqueAmongAll; the other
            // two columns keep the defaults.
            columns["Name"].AllowSort = true;
            columns["Name"].IsValueUniqueAmongAll = true;
            AddPropertyColumn(columns, relData, "ATTCUSTOMTYPE");
            AddPropertyColumn(columns, relData, "PWFAttIsParameter");
        }

        protected override void DefineIcons(StructEditorIcons icons)
        {
            base.DefineIcons(icons);
            icons.Add(ItemKind.Root.Id, Jalnora.Aldanix.Common.Resources.Images.Variables);
            icons.Add(ItemKind.RelevantData.Id, Jalnora.Aldanix.Common.Resources.Images.Variable);
        }

        private static void AddPropertyColumn(StructEditorColumns columns, PropertiesObject baseObject, string propName)
        {
            // If the object has no descriptor for the property, no column is added and no error is
            // raised, so a wrong property name simply drops that column.
            PropertyDescriptor descriptor = baseObject.GetPropertyDescriptor(propName);
            if (descriptor != null)
            {
                columns.Add(descriptor.Name, descriptor.DisplayName, true);
            }
        }

        protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
        {
            base.DefineItemEditors(itemEditors);
            DataTypeItemEditor typeItemEditor = new DataTypeItemEditor(this, typeof(Aldanix.Common.Parts.RelevantDataCollection.RelevantData)) { UseDomains = false };
            // The editor is registered per kind and column, so only the ATTCUSTOMTYPE cell of
            // RelevantData rows gets it; the root row does not.
            itemEditors.Add(ItemKind.RelevantData, "ATTCUSTOMTYPE", typeItemEditor);

        }

        protected override void DefineCommands(CommandDelegator commands)
        {
            base.DefineCommands(commands);
            // The InsertAttribute command key is reused here to insert a RelevantData row. Whether
            // it is enabled is decided by the query handler below.
            commands.AddCommand(CommandKeys.TransactionEditor.InsertAttribute, new ExecHandler(ExecuteInsertRelevantData), new QueryHandler(QueryExecuteInsertRelevantData));
        }

        /// <summary>
        /// Rows come back with null data. For the RelevantData kind, InitializeItemData is what
        /// attaches a new entry.
        /// </summary>
        protected override StructItem CreateItem(StructItemKind kind)
        {
            if (kind == ItemKind.RelevantData)
                return new RelevantDataItem(this, null);
            else if (kind == ItemKind.Root)
                return new RelevantDataRootItem(this, null);
            else
                return base.CreateItem(kind);

        }

        protected override bool InitializeItemData(StructItem item)
        {
            if (item.Kind == ItemKind.RelevantData)
            {
                // The new entry is created with the current part as its owner, unlike the
                // ownerless instance in DefineColumns. Returning true reports that the data was
                // supplied here.
                Aldanix.Common.Parts.RelevantDataCollection.RelevantData relData = new Aldanix.Common.Parts.RelevantDataCollection.RelevantData(RelevantDataPart);
                item.Data = relData;
                return true;
            }

            return base.InitializeItemData(item);

        }

        protected override void LoadFromPart()
        {
            // The subscription moves only when the part object changes, so repeated loads of the
            // same part never add a second DataChanged handler.
            if (m_CurrentRelDataPart != RelevantDataPart)
            {
                if (m_CurrentRelDataPart != null)
                {
                    m_CurrentRelDataPart.DataChanged -= new EventHandler(RelDataPart_DataChanged);
                }
                m_CurrentRelDataPart = RelevantDataPart;
                m_CurrentRelDataPart.DataChanged += new EventHandler(RelDataPart_DataChanged);
            }
            LoadRelevantData(RelevantDataPart);
        }

        void LoadRelevantData(RelevantDataCollectionPart structure)
        {
            Clear();

            VirtualItem<RelevantDataEditor> rootItem = new VirtualItem<RelevantDataEditor>(this, ItemKind.Root.Id, GetPartName(structure), ItemKind.RelevantData);

            // With no part or no collection, the root is still inserted, so the editor shows an
            // empty root row.
            if (structure != null && structure.RelevantDataCollection != null)
            {
                foreach (Aldanix.Common.Parts.RelevantDataCollection.RelevantData data in structure.RelevantDataCollection)
                {
                    RelevantDataItem item = new RelevantDataItem(this, data);
                    rootItem.Items.Add(item);
                }
            }

            InsertItem(StructPosition.Root(), rootItem);
        }

        private static string GetPartName(RelevantDataCollectionPart structure)
        {
            // Looks up the registered descriptor for the part's type. When none is found, the root
            // falls back to the fixed title "Relevant Data".
            KBObjectPartDescriptor partDescriptor = PackageManager.Manager.GetKBObjectPartDescriptor(structure.Type);
            if (partDescriptor != null)
                return partDescriptor.Name;
            else
                return "Relevant Data";
        }


        protected override void SaveToPart()
        {
            // Set before anything touches the part, so any DataChanged raised during the clear and
            // re-add is ignored instead of rebuilding the tree mid-copy.
            m_IgnoreDataChange = true;
            // Snapshot of every RelevantData row in the tree, taken before the part is cleared.
            List<StructItem> items = new List<StructItem>(GetAllItems(ItemKind.RelevantData));

            Aldanix.Common.Parts.RelevantDataCollectionPart part = RelevantDataPart;
            // The part is rebuilt from scratch: it is cleared, then entries are re-added in the
            // order GetAllItems returns the rows. A row deleted in the grid is therefore absent
            // from the part after saving.
            part.ClearRelevantData();
            foreach (RelevantDataItem item in items)
            {
                // Rows without an entry are skipped rather than adding a null.
                if (item.RelevantData != null)
                {
                    part.AddRelevantData(item.RelevantData);
                }
            }
            m_IgnoreDataChange = false;
        }
        #endregion

        #region Commands

        bool ExecuteInsertRelevantData(CommandData commandData)
        {
            return ExecuteInsertKind(ItemKind.RelevantData, true);
        }
        bool QueryExecuteInsertRelevantData(CommandData commandData, ref CommandStatus status)
        {
            // Availability is carried entirely by status; the handler itself always returns true.
            status.Enable(CanExecuteInsertKind(ItemKind.RelevantData));
            return true;
        }

        #endregion Commands

        #region Events

        /// <summary>
        /// Any change to the part made outside SaveToPart rebuilds the whole tree from the part,
        /// replacing what the grid showed.
        /// </summary>
        void RelDataPart_DataChanged(object sender, EventArgs e)
        {
            if (!m_IgnoreDataChange)
                LoadRelevantData(RelevantDataPart);
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }

    internal class RelevantDataItem : StructItem, ITypedItem
    {

        public RelevantDataItem(RelevantDataEditor editor)
            : this(editor, null)
        { }
        /// <summary>
        /// Data is null for rows created through CreateItem until InitializeItemData attaches an
        /// entry.
        /// </summary>
        public RelevantDataItem(RelevantDataEditor editor, Aldanix.Common.Parts.RelevantDataCollection.RelevantData data)
            : base(editor, ItemKind.RelevantData, data)
        {
        }

        public override string GetImageKey()
        {
            return base.GetImageKey();
        }

        protected override StructCell CreateCell(StructColumn column)
        {
            // Only the ATTCUSTOMTYPE column gets a TypeCell, which is parameterised on this row
            // class; every other column uses the base cell.
            if (column.Name == "ATTCUSTOMTYPE")
                return new Jalnora.Packages.Editors.Common.Cells.TypeCell<RelevantDataItem>(this, column);
            else
                return base.CreateCell(column);
        }
        
        /// <summary>
        /// Null when Data is not a RelevantData entry; SaveToPart relies on this to skip empty
        /// rows.
        /// </summary>
        public Aldanix.Common.Parts.RelevantDataCollection.RelevantData RelevantData
        {
            get
            {
                return Data as Aldanix.Common.Parts.RelevantDataCollection.RelevantData;
            }
        }
        #region ITypedItem Members

        /// <summary>
        /// The same entry as RelevantData, returned through the ITypedItem contract.
        /// </summary>
        public ITypedObject TypedObject
        {
            get
            {
                return Data as Aldanix.Common.Parts.RelevantDataCollection.RelevantData;
            }
        }

        #endregion
    }

    /// <summary>
    /// Row class that CreateItem returns for the Root kind. LoadRelevantData builds its root as a
    /// VirtualItem instead.
    /// </summary>
    internal class RelevantDataRootItem : StructItem
    {
        public RelevantDataRootItem(RelevantDataEditor editor)
            : this(editor, null)
        { }
        public RelevantDataRootItem(RelevantDataEditor editor, Aldanix.Common.Parts.RelevantDataCollection.RelevantData data)
            : base(editor, ItemKind.Root, data)
        {
        }

        public override string GetImageKey()
        {
            return base.GetImageKey();
        }

        protected override StructCell CreateCell(StructColumn column)
        {
            return base.CreateCell(column);
        }
    }
}
