using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq; 

using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Controls.Utilities;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Documents;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Editors.Common;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Objects.Types;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Udm.Framework;

using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.UI.QueryEditor.Items;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.UI.QueryEditor.Commands;

using Jalnora.GXplorer.UI.OthersEditors.QueryAutoComplete;
using Jalnora.GXplorer.Common;
using Jalnora.GXplorer.Common.Predicates;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Services;

using Attribute = Jalnora.Elderen.Common.Objects.Attribute;


namespace Jalnora.GXplorer.UI.QueryEditor
{   
    /// <summary>
    /// Derives from StructPartEditor and overrides its Define hooks for columns, settings, item
    /// editors, icons and commands, plus its load, save, insert, edit, delete, drag-and-drop and
    /// change-lookup hooks.
    /// </summary>
    public class QueryEditor : StructPartEditor
	{
        #region "Attributes"

        /// <summary>
        /// True only while LoadFromPart is rebuilding the tree; other code reads it through
        /// IsLoading.
        /// </summary>
        private bool m_isloading = false;
        /// <summary>
        /// One-shot item for FindChangedItem: set just before a delete command, or by the
        /// delete-root commands, and cleared as soon as FindChangedItem hands it out.
        /// </summary>
        private StructItem deleteditem;
        /// <summary>
        /// Set in OnBeforeDeleteItem to the Agg grandparent of a deleted business element or simple
        /// business element item, and cleared in OnAfterDeleteItem.
        /// </summary>
        private StructItem parenofdeleteditem;
        /// <summary>
        /// Item at which ColapseNode stops climbing; callers set it right before
        /// CollapseAllBranchNodeMain, which clears it afterwards.
        /// </summary>
        private StructItem m_selected_item;
        /// <summary>
        /// Parent recorded by the before-insert, before-edit and before-delete hooks; the matching
        /// after-hooks refresh it and set it back to null.
        /// </summary>
        private StructItem parentnode;
        /// <summary>
        /// Set by ExecuteInsertAggregation so that ColapseNode also collapses the parent of the
        /// node where it stops; CollapseAllBranchNodeMain clears it.
        /// </summary>
        private bool m_executedinsertaggregation;
        /// <summary>
        /// Designer container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
        #region Construction / destruction

        public QueryEditor()
		{                                       
			InitializeComponent();
		}

		#endregion


		#region Structure editor methods

		/// <summary>
		/// Define columns ...
		/// </summary>
		protected override void DefineColumns(StructEditorColumns columns)
		{   
            // The base columns are kept, then a required Name column (width 280) and a Description
            // column (width 240) are added; RefreshTree and the order-by handler write through the
            // "Name" and "Description" keys.
            base.DefineColumns(columns);
            columns.Add("Name", Jalnora.GXplorer.UI.Resources.Messages.MMStructure, true, true, 280).IsValueRequired = true;            
            columns.Add("Description", Jalnora.GXplorer.UI.Resources.Messages.MMDescription, true, true, 240);           
		}

        /// <summary>
        /// Define settings ...
        /// </summary>
        protected override void DefineSettings(StructEditorSettings settings)
        {
            base.DefineSettings(settings);
            // EditOnEnter turns on the base editor's Enter handling, and GetRootItemForEditOnEnter
            // supplies the container it works on.
            settings.EditOnEnter = true;
        }

        #region "Editable Structure Extension to Features"

        /// <summary>
        /// Picks the container for Enter edits. With no current item it returns the first section
        /// under the root. When the root itself is current, that first section becomes current and
        /// is returned. Containers (business element section, parameters section, filter group) are
        /// returned as they are; any other item yields its parent, so the target is the list the
        /// current item sits in.
        /// </summary>
        protected override StructItem GetRootItemForEditOnEnter()
        {
            if (this.CurrentItem == null)
            {
                return this.GetRootItem().Items[0];
            }
            else
            {
                if (this.CurrentItem.Parent == null)
                {
                    // The root has no parent, so the current item moves down to the first section
                    // before it is returned.
                    this.CurrentItem = this.GetRootItem().Items[0];
                    return this.GetRootItem().Items[0];
                }
                
                if (this.CurrentItem is BusinessElementRootItem || this.CurrentItem is ParametersRootItem || this.CurrentItem is FilterGroupItem)
                {
                    return this.CurrentItem;
                }
                else
                {
                    return this.CurrentItem.Parent;
                }
            }
        }


        /// <summary>
        /// Define item editors ...
        /// </summary>
        protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
		{
            // Plain attribute lookup, used by the Name cells of simple business elements and
            // parameters.
            KBObjectOptionProvider<Attribute> provider = new KBObjectOptionProvider<Attribute>();
            // Query-language completion, used by the Name cells of business elements, Agg items,
            // order-by items and filter items; the two booleans passed to each editor differ from
            // kind to kind.
            QueryLanguajeProvider provider2 = new QueryLanguajeProvider();
            


            base.DefineItemEditors(itemEditors);
            itemEditors.Add(ItemKind.BusinessElement, "Name",
                new QueryAutoCompleteItemEditor(this, provider2, true, true));

            itemEditors.Add(ItemKind.Agg, "Name",
                new QueryAutoCompleteItemEditor(this, provider2, true, true));
             
            itemEditors.Add(ItemKind.OrderByItem, "Name",
                new QueryAutoCompleteItemEditor(this, provider2, false, false));

            itemEditors.Add(ItemKind.SimpleBusinessElement, "Name",
                 new AutocompleteItemEditor<Jalnora.Architecture.Common.Objects.IKBObject>(this, provider));

            itemEditors.Add(ItemKind.Parameter, "Name",
                new AutocompleteItemEditor<Jalnora.Architecture.Common.Objects.IKBObject>(this, provider));
           
            itemEditors.Add(ItemKind.FilterItem, "Name",
                new QueryAutoCompleteItemEditor(this, provider2, true, false));				
        }

		/// <summary>
		/// Define icons ...
		/// </summary>
		protected override void DefineIcons(StructEditorIcons icons)
		{
            // Maps each ItemImage key to a bitmap; DefinedBy reuses the AggregatedBy image, and
            // ValueRoot and BusinessElementValueRootItem share the Values image.
            base.DefineIcons(icons);
            icons.Add(ItemImage.Root, Jalnora.GXplorer.UI.Resources.Images.Root);
            icons.Add(ItemImage.Parameters, Jalnora.GXplorer.UI.Resources.Images.Parameters);
            icons.Add(ItemImage.Parameter, Jalnora.GXplorer.UI.Resources.Images.Parameter);            
            icons.Add(ItemImage.BusinessElement, Jalnora.GXplorer.UI.Resources.Images.BusinessElement);
            icons.Add(ItemImage.BusinessElements, Jalnora.GXplorer.UI.Resources.Images.BusinessElements);
            icons.Add(ItemImage.BusinessElementFormula, Jalnora.GXplorer.UI.Resources.Images.BusinessElementFormula);
            icons.Add(ItemImage.AggregatedBy, Jalnora.GXplorer.UI.Resources.Images.AggregatedBy);
            icons.Add(ItemImage.DefinedBy, Jalnora.GXplorer.UI.Resources.Images.AggregatedBy);
            icons.Add(ItemImage.SimpleBusinessElement, Jalnora.GXplorer.UI.Resources.Images.SimpleBusinessElement);
            icons.Add(ItemImage.ValueRoot, Jalnora.GXplorer.UI.Resources.Images.Values);
            icons.Add(ItemImage.ValueItem, Jalnora.GXplorer.UI.Resources.Images.Value);
            icons.Add(ItemImage.RangeItem, Jalnora.GXplorer.UI.Resources.Images.RangeItem);
            icons.Add(ItemImage.RangesCollectionItem, Jalnora.GXplorer.UI.Resources.Images.Ranges);
            icons.Add(ItemImage.FilterGroupItem, Jalnora.GXplorer.UI.Resources.Images.Filters);
            icons.Add(ItemImage.BusinessElementValueRootItem, Jalnora.GXplorer.UI.Resources.Images.Values);
            icons.Add(ItemImage.Sum, Jalnora.GXplorer.UI.Resources.Images.sum);
            icons.Add(ItemImage.Brackets, Jalnora.GXplorer.UI.Resources.Images.Brackets);
            icons.Add(ItemImage.GroupBy, Jalnora.GXplorer.UI.Resources.Images.GroupBy);
            icons.Add(ItemImage.Percentage, Jalnora.GXplorer.UI.Resources.Images.Percentage);
            icons.Add(ItemImage.FilterItem, Jalnora.GXplorer.UI.Resources.Images.FilterItem);

            icons.Add(ItemImage.OrderByItemAscending, Jalnora.GXplorer.UI.Resources.Images.OrderAscending1);
            icons.Add(ItemImage.OrderByItemDescending, Jalnora.GXplorer.UI.Resources.Images.OrderDescending1);
            icons.Add(ItemImage.OrderByRootItem, Jalnora.GXplorer.UI.Resources.Images.Orders1);
            icons.Add(ItemImage.Expression, Jalnora.GXplorer.UI.Resources.Images.Expression);
            

        }

        /// <summary>
        /// Registers each command id with an Exec handler and a Query handler under this package's
        /// id. The ids are the lookup keys, so spellings such as InsertParamter and
        /// InsertAgregatedBy must stay as written.
        /// </summary>
        protected override void DefineCommands(CommandDelegator commands)
        {
            base.DefineCommands(commands);
            //INSERT AND DELETE ELEMENTS
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertBusinessElement"),
            new ExecHandler(ExecuteInsertBusinessElement), new QueryHandler(QueryExecuteInsertBusinessElement));
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertParamter"),
            new ExecHandler(ExecuteInsertParameter), new QueryHandler(QueryExecuteInsertParameter));
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertSimpleBusinessElement"),
            new ExecHandler(ExecuteInsertSimpleBusinessElement), new QueryHandler(QueryExecuteInsertSimpleBusinessElement));
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertFilter"),
            new ExecHandler(ExecuteInsertBusinessElementForFilter), new QueryHandler(QueryExecuteInsertBusinessElementForFilter));

            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertAgregatedBy"),
            new ExecHandler(ExecuteInsertAgregatedBy), new QueryHandler(QueryExecuteInsertAgregatedBy));
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertDefinedBy"),
            new ExecHandler(ExecuteInsertDefinedBy), new QueryHandler(QueryExecuteInsertDefinedBy));

            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "DeleteAgregatedBy"),
            new ExecHandler(ExecuteDeleteAgregatedBy), new QueryHandler(QueryExecuteDeleteAgregatedBy));
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "DeleteDefinedBy"),
            new ExecHandler(ExecuteDeleteDefinedBy), new QueryHandler(QueryExecuteDeleteDefinedBy));

            //INSERT AND DELETE RANGES
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertRange"),
            new ExecHandler(ExecuteInsertRange), new QueryHandler(QueryExecuteInsertRange));
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertFilterGroup"),
            new ExecHandler(ExecuteInsertFilterGroup), new QueryHandler(QueryExecuteInsertFilterGroup));
            // InsertRangesRoot, InsertListRoot, DeleteRangesRoot and DeleteListRoot all have query
            // handlers that report NotVisible, and so does InsertRange.
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertRangesRoot"),
            new ExecHandler(ExecuteInsertRangesRoot), new QueryHandler(QueryExecuteInsertRangesRoot));
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertListRoot"),
            new ExecHandler(ExecuteInsertValuesRoot), new QueryHandler(QueryExecuteInsertValuesRoot));
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "DeleteRangesRoot"),
            new ExecHandler(ExecuteDeleteRangesRoot), new QueryHandler(QueryExecuteDeleteRangesRoot));
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "DeleteListRoot"),
            new ExecHandler(ExecuteDeleteValuesRoot), new QueryHandler(QueryExecuteDeleteValuesRoot));

            //INSERT AND DELETE VALUES
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertValueForRange"),
            new ExecHandler(ExecuteInsertValueItemForRange), new QueryHandler(QueryExecuteInsertValueItemForRange));
            // The four value-level commands also report NotVisible through their query handlers.
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertBusinessElementItemForRange"),
            new ExecHandler(ExecuteInsertBusinessElementItemForRange), new QueryHandler(QueryExecuteInsertBusinessElementItemForRange));
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertValueItemForValues"),
            new ExecHandler(ExecuteInsertValueItemForValues), new QueryHandler(QueryExecuteInsertValueItemForValues));
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertBusinessElementItemForValues"),
            new ExecHandler(ExecuteInsertBusinessElementItemForValues), new QueryHandler(QueryExecuteInsertBusinessElementItemForValues));
            
            //INSERT AGGREGATIONS
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertSum"),
            new ExecHandler(ExecuteInsertSum), new QueryHandler(QueryExecuteInsertNumericAggregation));
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertCount"),
            new ExecHandler(ExecuteInsertCount), new QueryHandler(QueryExecuteInsertCount));
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "InsertAvg"),
            new ExecHandler(ExecuteInsertAvg), new QueryHandler(QueryExecuteInsertNumericAggregation));

            //CHANGE AGGEREGATIONS
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "ChangeToSum"),
            new ExecHandler(ExecuteChangeToSum), new QueryHandler(QueryExecuteChangeToSum));
            // The three ChangeTo commands share ExecuteChangeAggregation and
            // QueryExecuteChangeAggregation and differ only in the target aggregation type.
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "ChangeToCount"),
            new ExecHandler(ExecuteChangeToCount), new QueryHandler(QueryExecuteChangeToCount));
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "ChangeToAvg"),
            new ExecHandler(ExecuteChangeToAvg), new QueryHandler(QueryExecuteChangeToAvg));

            //CHANGE TO PERCENTAGE
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "PercentageTrue"),
             new ExecHandler(ExecuteChangePercentageTrue), new QueryHandler(QueryExecuteChangePercentageTrue));
            // PercentageTrue and PercentageFalse each show only when the Agg item's Percentage
            // flag is currently the opposite value.
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "PercentageFalse"),
            new ExecHandler(ExecuteChangePercentageFalse), new QueryHandler(QueryExecuteChangePercentageFalse));

            //REMOVE AGGREGATION
            commands.AddCommand(new CommandKey(GXplorerPackage.My.Id, "RemoveAgg"),
            new ExecHandler(ExecuteRemoveAggregation), new QueryHandler(QueryExecuteRemoveAggregation));

            //ADD ATTRIBUTES
           commands.AddCommand(new CommandKey(UIPackageGuid.IxroRen, "SelectAttributes"),
            new ExecHandler(ExecuteSelectAttributes), new QueryHandler(QueryExecuteInsertAttribute));
  
        }

        #endregion

        /// <summary>
        /// Knowledge base object that owns the structure part, cast to QueryObject on each access.
        /// </summary>
        internal QueryObject QueryObject
        {
            get { return (QueryObject)Structure.KBObject; }
        }

        /// <summary>
        /// Read from the document part again on every access; every QueryEditorAdapter in this
        /// class is built over this value.
        /// </summary>
        internal QueryStructurePart Structure
        {
            get { return (QueryStructurePart)((IViewed)this.DocumentPart).GetData(); }
        }


        /// <summary>
        /// Builds the item for a BusinessElement insert from the first selected item, which must
        /// exist. Under a filter group, the new QueryElement is marked as not first-level and as a
        /// child of the filters node. When the selected item's parent is a filter group, the new
        /// item also gets a ValueRoot child. Anywhere else a plain BusinessElementItem is returned.
        /// </summary>
        private StructItem CreateBusinessElementIem()
        {
            StructItem selecteditem = GetSelectedItems()[0];
            if (selecteditem is Jalnora.GXplorer.UI.QueryEditor.Items.FilterGroupItem)
            {
                QueryElement qe = new QueryElement(this.Structure, true);
                qe.IsTreeFirstLevel = false;
                qe.IsNodeChildOfFiltersNode = true;
                return new BusinessElementItem(this, qe);
                
            }
            if (selecteditem.Parent is Jalnora.GXplorer.UI.QueryEditor.Items.FilterGroupItem)
            {
                QueryElement qe = new QueryElement(this.Structure, true);
                qe.IsTreeFirstLevel = false;
                qe.IsNodeChildOfFiltersNode = true;
                BusinessElementItem beitem = new BusinessElementItem(this, qe);
                beitem.Items.Add(new ValueRoot(this));

                return beitem;
                
            }

            return new BusinessElementItem(this);
        }
        /// <summary>
        /// Factory for the item kinds this editor owns. BusinessElement depends on the current
        /// selection through CreateBusinessElementIem, and any kind not listed falls back to the
        /// base factory.
        /// </summary>
        protected override StructItem CreateItem(StructItemKind kind)
        {
            if(kind == ItemKind.Parameter)
                return new ParamterItem(this);
            if (kind == ItemKind.BusinessElement)
                return CreateBusinessElementIem();
            if (kind == ItemKind.SimpleBusinessElement)
                return new BusinessElementSimpleItem(this);
            if (kind == ItemKind.ValueItem)
                return new Items.ValueItem(this);
            if (kind == ItemKind.AggregatedBy)
                return new AggregatedByRootItem(this);
            if (kind == ItemKind.DefinedBy)
                return new DefinedByRootItem(this);
            if (kind == ItemKind.RangeItem)
                return new RangeItem(this);
            if (kind == ItemKind.RangeCollectionItem)
                return new RangeCollectionItem(this);

            if (kind == ItemKind.ValueRoot)
                return new ValueRoot(this);
            if (kind == ItemKind.FilterGroupItem)
                return new FilterGroupItem(this);
            
            if (kind == ItemKind.BusinessElementValueRootItem)
                return new BusinessElementValueRootItem(this);
            
            if (kind == ItemKind.FilterItem)
                return new FilterItem(this);
            if (kind == ItemKind.OrderByItem)
                return new OrderByItem(this);            

            return base.CreateItem(kind);
        }

        /// <summary>
        /// For Parameter, BusinessElement and FilterItem kinds this returns true without calling
        /// the base; the QueryParameter or QueryElement built here is bound to Structure and given
        /// an empty name.
        /// </summary>
        protected override bool InitializeItemData(StructItem item)
        {
            if (item.Kind == ItemKind.Parameter)
            {
                QueryParameter queryParameter = new QueryParameter(Structure);              
                queryParameter.Name = string.Empty;

                return true;

            }
            if (item.Kind == ItemKind.BusinessElement)
            {
                QueryElement queryElement = new QueryElement(Structure, true);
                queryElement.Name = string.Empty;
                
                return true;
            }
            if (item.Kind == ItemKind.FilterItem)
            {
                QueryElement queryElement = new QueryElement(Structure, true);
                queryElement.Name = string.Empty;

                return true;
            }

            return base.InitializeItemData(item);
        }

        /// <summary>
        /// Rebuilds the tree from Structure while IsLoading is true. When the section chosen by
        /// GetRootItemForEditOnEnter has no children, that section becomes the current item.
        /// </summary>
        protected override void LoadFromPart()
        {
            m_isloading = true;
            LoadStructure(Structure);
            StructItem rootitem = this.GetRootItemForEditOnEnter();
            if (rootitem.Items == null || rootitem.Items.Count == 0)
            {
                this.CurrentItem = rootitem;
            }
            m_isloading = false;
        }

        /// <summary>
        /// Lets other code tell whether LoadFromPart is still running.
        /// </summary>
        internal bool IsLoading
        {
            get { return m_isloading; }
        }

        /// <summary>
        /// The adapter turns the part into a root item, which is inserted at the root position.
        /// ConstructTree then refreshes the leaves, so default names, descriptions, parameters and
        /// elements are computed once the whole tree exists.
        /// </summary>
        private void LoadStructure(QueryStructurePart structure)
        {
            QueryEditorAdapter adap = new QueryEditorAdapter(this, structure);
            //Root
            StructItem structItem = adap.Construct();
            this.InsertItem(StructPosition.Root(), structItem);

            ConstructTree();

        }

        protected override void SaveToPart()
        {
            UpdateStructure();
        }

        /// <summary>
        /// Writes the whole tree back into Structure by deconstructing it from the root item.
        /// </summary>
        private void UpdateStructure()
        {
            QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
            adap.Deconstruct(this.GetRootItem());

        }

        /// <summary>
        /// For a clicked item, the menu comes from this package. Business elements use
        /// DsContextBusinessElement; other items use "DsContext" followed by the kind's ToString
        /// text. Clicks that hit no item fall through to the base menu.
        /// </summary>
        protected override bool GetContextMenu(StructEditorRightClickArgs args, out Guid packageId, out string menuId)
        {
            if (args.ClickedItem != null)
            {
                packageId = GXplorerPackage.My.Id;   
                if (args.ClickedItem.Kind == ItemKind.BusinessElement)
                {
                    menuId = "DsContextBusinessElement";
                }
                else
                {
                    menuId = "DsContext" + args.ClickedItem.Kind.ToString();
                }

                return true;
            }

            return base.GetContextMenu(args, out packageId, out menuId);
        }


        #region Structure commands methods

        /// <summary>
        /// Inserts through ExecuteInsertKind; the item itself comes from CreateItem, which looks at
        /// the selection.
        /// </summary>
        private bool ExecuteInsertBusinessElement(CommandData commandData)
        {
            return ExecuteInsertKind(ItemKind.BusinessElement,true);
        }
        /// <summary>
        /// State is set to Enabled, and Enable then narrows it to whether CanExecuteInsertKind
        /// allows a BusinessElement at the current position.
        /// </summary>
        private bool QueryExecuteInsertBusinessElement(CommandData adap, ref CommandStatus status)
        {
            status.State = CommandState.Enabled;
            status.Enable(this.CanExecuteInsertKind(ItemKind.BusinessElement));
            return true;
        }
        /// <summary>
        /// After a successful insert, the first selected item is redrawn with UpdateNode.
        /// </summary>
        private bool ExecuteInsertAgregatedBy(CommandData commandData)
        {
           bool x = ExecuteInsertKind(ItemKind.AggregatedBy, true);
           if (x)
           {
               //Refresh the Aggregation Node(BusienssElementItem or AggRootItem)
               GetSelectedItems()[0].UpdateNode();
               
           }
           return x;
        }


        private bool ExecuteInsertDefinedBy(CommandData commandData)
        {
            bool x = ExecuteInsertKind(ItemKind.DefinedBy, true);
            if (x)
            {
                //Refresh the Aggregation Node(BusienssElementItem or AggRootItem)
                GetSelectedItems()[0].UpdateNode();

            }
            return x;
        }

        /// <summary>
        /// Every branch inside the loop returns, so only the first selected item decides; an empty
        /// selection hides the command through the final return. DefinedBy is offered only on an
        /// Agg item whose aggregation is Count and that has no DefinedByRootItem child yet.
        /// </summary>
        private bool QueryExecuteInsertDefinedBy(CommandData adap, ref CommandStatus status)
        {
            foreach (StructItem selecteditem in GetSelectedItems())
            {
                if (selecteditem is AggRootItem)
                {
                    if ((selecteditem.Data as QueryElement).AggregationType != QueryElementAggregationType.Count)
                    {
                        status.State = CommandState.NotVisible;
                        return false;
                    }
                    else
                    {
                        if (ExistChildrenForChildrenType(typeof(DefinedByRootItem), selecteditem))
                        {
                            status.State = CommandState.NotVisible;
                            return false;
                        }
                    }

                    status.State = CommandState.Enabled;
                    status.Enable(this.CanExecuteInsertKind(ItemKind.DefinedBy));
                    return true;  
                }
                else
                {
                    status.State = CommandState.NotVisible;
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Same shape as QueryExecuteInsertDefinedBy, using Avg and AggregatedByRootItem.
        /// ChangeAggNode_AggregationType keeps the same pairing by adding or removing that child
        /// when the aggregation type changes.
        /// </summary>
        private bool QueryExecuteInsertAgregatedBy(CommandData adap, ref CommandStatus status)
        {
            //Agregation Selected
            foreach (StructItem selecteditem in GetSelectedItems())
            {
                if (selecteditem is AggRootItem)
                {
                    if ((selecteditem.Data as QueryElement).AggregationType != QueryElementAggregationType.Avg)
                    {
                        status.State = CommandState.NotVisible;
                        return false;
                    }
                    else
                    {
                        if (ExistChildrenForChildrenType(typeof(AggregatedByRootItem), selecteditem))
                        {
                            status.State = CommandState.NotVisible;
                            return false;
                        }
                    }

                    status.State = CommandState.Enabled;
                    status.Enable(this.CanExecuteInsertKind(ItemKind.AggregatedBy));
                    return true;
                }
                else
                {
                    status.State = CommandState.NotVisible;
                    return false;
                }
                
            }
            return false;
        }

        /// <summary>
        /// Deletes the DefinedByRootItem child of the first selected item;
        /// GetChildrenForChildrenType needs that child to exist, which the query handler checks. On
        /// success the item is redrawn and refreshed up the tree.
        /// </summary>
        private bool ExecuteDeleteDefinedBy(CommandData commandData)
        {
            bool x = DeleteItem(GetChildrenForChildrenType(typeof(DefinedByRootItem), GetSelectedItems()[0]));
            if (x)
            {
                GetSelectedItems()[0].UpdateNode();
                RefreshTree(GetSelectedItems()[0], true);
            }

            return x;
        }
        /// <summary>
        /// Visible only for an Agg item that is not Sum and already has a DefinedByRootItem child.
        /// </summary>
        private bool QueryExecuteDeleteDefinedBy(CommandData adap, ref CommandStatus status)
        {
            AggRootItem aggitem = GetSelectedItems()[0] as AggRootItem;
            if (aggitem == null)
            {
                status.State = CommandState.NotVisible;
                return false;
            }
            if ((aggitem.Data as QueryElement).AggregationType == QueryElementAggregationType.Sum)
            {
                status.State = CommandState.NotVisible;
                return false;
            }

            if (ExistChildrenForChildrenType(typeof(DefinedByRootItem), GetSelectedItems()[0]))
            {
                status.State = CommandState.Enabled;
                status.Enable(true);
                return true;
            }
            else
            {
                status.State = CommandState.NotVisible;
                return false;
            }
        }

        /// <summary>
        /// Counterpart of ExecuteDeleteDefinedBy for the AggregatedByRootItem child.
        /// </summary>
        private bool ExecuteDeleteAgregatedBy(CommandData commandData)
        {
            bool x = DeleteItem(GetChildrenForChildrenType(typeof(AggregatedByRootItem), GetSelectedItems()[0]));
            if (x)
            {
                GetSelectedItems()[0].UpdateNode();
                RefreshTree(GetSelectedItems()[0],true);
            }

            return x;
        }



        /// <summary>
        /// Visible only for an Agg item that is not Sum and already has an AggregatedByRootItem
        /// child.
        /// </summary>
        private bool QueryExecuteDeleteAgregatedBy(CommandData adap, ref CommandStatus status)
        {
            AggRootItem aggitem = GetSelectedItems()[0] as AggRootItem;
            if (aggitem == null)
            {
                status.State = CommandState.NotVisible;
                return false;
            }
            if ((aggitem.Data as QueryElement).AggregationType == QueryElementAggregationType.Sum)
            {
                status.State = CommandState.NotVisible;
                return false;
            }

            if (ExistChildrenForChildrenType(typeof(AggregatedByRootItem), GetSelectedItems()[0]))
            {
                status.State = CommandState.Enabled;
                status.Enable(true);
                return true;
            }
            else
                {
                    status.State = CommandState.NotVisible;
                    return false;
                }
        }

        private bool ExecuteInsertSimpleBusinessElement(CommandData commandData)
        {
            return ExecuteInsertKind(ItemKind.SimpleBusinessElement,true);
            
        }


        /// <summary>
        /// Enabled state comes from whether the base editor can insert a SimpleBusinessElement at
        /// the current position.
        /// </summary>
        private bool QueryExecuteInsertSimpleBusinessElement(CommandData adap, ref CommandStatus status)
        {
            status.State = CommandState.Enabled;
            status.Enable(this.CanExecuteInsertKind(ItemKind.SimpleBusinessElement));
            return true;

        }

        private bool ExecuteInsertParameter(CommandData commandData)
        {
            return ExecuteInsertKind(ItemKind.Parameter, true);
        }

        /// <summary>
        /// Enabled state comes from whether the base editor can insert a Parameter at the current
        /// position.
        /// </summary>
        private bool QueryExecuteInsertParameter(CommandData adap, ref CommandStatus status)
        {
            status.State = CommandState.Enabled;
            status.Enable(this.CanExecuteInsertKind(ItemKind.Parameter));
            return true;
        }


        /// <summary>
        /// Appends a RangeItem with a fresh QueryRange as the last child of the first selected
        /// item, through an editor insert command.
        /// </summary>
        private bool ExecuteInsertRange(CommandData commandData)
        {
            StructItem selecteditem = GetSelectedItems()[0];
                StructItem item = new RangeItem(this, new QueryRange(Structure));

                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(
                   StructPosition.LastChildOf(selecteditem), item));
                return true;
        }


        /// <summary>
        /// Reports NotVisible, which keeps InsertRange out of the menus.
        /// </summary>
        private bool QueryExecuteInsertRange(CommandData adap, ref CommandStatus status)
        {
            status.State = CommandState.NotVisible;
            return false;
        }

        /// <summary>
        /// A selected filter group gets a RangeCollectionItem appended. Any other kind besides
        /// business element and Agg returns false without changes.
        /// </summary>
        private bool ExecuteInsertRangesRoot(CommandData commandData)
        {
            if (GetSelectedItems()[0] is FilterGroupItem)
            {
                StructItem item  = new RangeCollectionItem(this,new QueryRangeCollection(Structure));

                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(GetSelectedItems()[0]), item));
                return true;
            }

            // For a business element or Agg item, a filter group is appended first and the range
            // collection then becomes its first child; the order matters because FirstChildOf
            // needs the group to be in the tree already.
            if (GetSelectedItems()[0] is BusinessElementItem || GetSelectedItems()[0] is AggRootItem)
            {
                StructItem item = new FilterGroupItem(this);
                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(GetSelectedItems()[0]), item));
                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.FirstChildOf(item), new RangeCollectionItem(this,new QueryRangeCollection(Structure))));
                return true;
               
            }

            return false;

        }


        private bool QueryExecuteInsertRangesRoot(CommandData adap, ref CommandStatus status)
        {
            status.State = CommandState.NotVisible;
            return false;
        }

        /// <summary>
        /// deleteditem is set before the delete, so the next FindChangedItem call reports this
        /// item.
        /// </summary>
        private bool ExecuteDeleteRangesRoot(CommandData commandData)
        {
            deleteditem = GetSelectedItems()[0];
            return DeleteItem(GetSelectedItems()[0]);
        }
        private bool QueryExecuteDeleteRangesRoot(CommandData adap, ref CommandStatus status)
        {
            status.State = CommandState.NotVisible;
            return false;
        }

        /// <summary>
        /// Same structure as ExecuteInsertRangesRoot, with a ValueRoot in place of the range
        /// collection; on a filter group the insert goes through ExecuteInsertKind.
        /// </summary>
        private bool ExecuteInsertValuesRoot(CommandData commandData)
        {
            if (GetSelectedItems()[0] is FilterGroupItem)
                    return ExecuteInsertKind(ItemKind.ValueRoot, true);
            
            if (GetSelectedItems()[0] is BusinessElementItem || GetSelectedItems()[0] is AggRootItem)
            {
                StructItem item = new FilterGroupItem(this);
                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(GetSelectedItems()[0]), item));
                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.FirstChildOf(item), new ValueRoot(this)));
                return true;

            }

            return false;

        }

        /// <summary>
        /// Walks up from item. It returns false as soon as a business element or Agg item is met
        /// and true on reaching the root, so a filter group counts as global only when no element
        /// sits above it.
        /// </summary>
        private bool IsFilterGroupGlobalFilter(StructItem item)
        {
            if (item is BusinessElementItem || item is AggRootItem)
                return false;
            if (item.IsRoot())
                return true;

            return IsFilterGroupGlobalFilter(item.Parent);
        }

        private bool QueryExecuteInsertValuesRoot(CommandData adap, ref CommandStatus status)
        {
            status.State = CommandState.NotVisible;
            return false;
            
        }

        /// <summary>
        /// Like ExecuteDeleteRangesRoot, it records deleteditem before deleting the first selected
        /// item.
        /// </summary>
        private bool ExecuteDeleteValuesRoot(CommandData commandData)
        {
            deleteditem = GetSelectedItems()[0];
            return DeleteItem(GetSelectedItems()[0]);
        }
        private bool QueryExecuteDeleteValuesRoot(CommandData adap, ref CommandStatus status)
        {
            status.State = CommandState.NotVisible;
            return false;
        }

        /// <summary>
        /// Adds a filter group to an element whose filter type is id_List. If the element has a
        /// ValueRoot holding values, the group is appended and the ValueRoot is moved into it; if
        /// the ValueRoot is empty, only the group is added. In both of those paths the element's
        /// FilterType becomes id_None, inside one macro with updates suspended. Without a
        /// ValueRoot, the group is appended and FilterType stays as it is.
        /// </summary>
        private bool ExecuteInsertFilterGroupForList(StructItem sender)
        {
            
            if (ExistChildrenForChildrenType(typeof(ValueRoot), sender))
            {
                ValueRoot valueroot = GetChildrenForChildrenType(typeof(ValueRoot), sender) as ValueRoot;
                if (valueroot.ValueCollection.ValuesCollection.Count > 0)
                {
                    base.BeginMacroCommand("");
                    base.BeginUpdate();
                    FilterGroupItem newfiltergroup = new FilterGroupItem(this, new QueryFilterGroup(Structure));
                    base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(sender), newfiltergroup));
                    // Moving the ValueRoot, rather than creating a new one, keeps the entered
                    // values under the new group.
                    base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdRepositionItem(valueroot, StructPosition.LastChildOf(newfiltergroup)));
                    (sender.Data as QueryElement).FilterType = "id_None";
                    base.EndUpdate();
                    this.EndMacroCommand();
                    return true;
                }

                base.BeginMacroCommand("");
                base.BeginUpdate();
                FilterGroupItem filtergroup = new FilterGroupItem(this, new QueryFilterGroup(Structure));
                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(sender), filtergroup));
                (sender.Data as QueryElement).FilterType = "id_None";
                base.EndUpdate();
                this.EndMacroCommand();
                return true;

            }
            else
            {
                StructItem item = new FilterGroupItem(this, new QueryFilterGroup(Structure));
                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(sender), item));
                return true;
            }
        }

        /// <summary>
        /// Same shape as ExecuteInsertFilterGroupForList for id_Ranges: the RangeCollectionItem is
        /// moved into the new group only when it holds at least one RangeItem.
        /// </summary>
        private bool ExecuteInsertFilterGroupForRanges(StructItem sender)
        {

            if (ExistChildrenForChildrenType(typeof(RangeCollectionItem), sender))
            {
                RangeCollectionItem valueroot = GetChildrenForChildrenType(typeof(RangeCollectionItem), sender) as RangeCollectionItem;
                if (ExistChildrenForChildrenType(typeof(RangeItem), valueroot))
                {
                    base.BeginMacroCommand("");
                    base.BeginUpdate();
                    FilterGroupItem newfiltergroup = new FilterGroupItem(this, new QueryFilterGroup(Structure));
                    base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(sender), newfiltergroup));
                    base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdRepositionItem(valueroot, StructPosition.LastChildOf(newfiltergroup)));
                    (sender.Data as QueryElement).FilterType = "id_None";
                    base.EndUpdate();
                    this.EndMacroCommand();
                    return true;
                }

                base.BeginMacroCommand("");
                base.BeginUpdate();
                FilterGroupItem filtergroup = new FilterGroupItem(this, new QueryFilterGroup(Structure));
                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(sender), filtergroup));
                (sender.Data as QueryElement).FilterType = "id_None";
                base.EndUpdate();
                this.EndMacroCommand();
                return true;

            }
            else
            {
                StructItem item = new FilterGroupItem(this, new QueryFilterGroup(Structure));
                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(sender), item));
                return true;
            }
        }

        /// <summary>
        /// Business element and Agg items dispatch on FilterType, so id_List and id_Ranges carry
        /// their existing value list or ranges into the new group. Any other selection gets an
        /// empty group appended.
        /// </summary>
        private bool ExecuteInsertFilterGroup(CommandData commandData)
        {
            StructItem selecteditem = GetSelectedItems()[0];
            if (selecteditem is BusinessElementItem || selecteditem is AggRootItem)
            {
                if ((selecteditem.Data as QueryElement).FilterType == "id_List")
                    {
                        return ExecuteInsertFilterGroupForList(selecteditem);
                    }

                if ((selecteditem.Data as QueryElement).FilterType == "id_Ranges")
                {
                    return ExecuteInsertFilterGroupForRanges(selecteditem);
                }

                FilterGroupItem filtergroup = new FilterGroupItem(this, new QueryFilterGroup(Structure));
                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(selecteditem), filtergroup));
                return true;
                
            }
            else
            {
                FilterGroupItem filtergroup = new FilterGroupItem(this, new QueryFilterGroup(Structure));
                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(selecteditem), filtergroup));
                return true;
            }
        }

        /// <summary>
        /// Hidden for business element items. For an Agg item it is hidden once the item has a
        /// FilterGroupItem child. In every other case it is enabled when the base editor allows a
        /// FilterGroupItem insert.
        /// </summary>
        private bool QueryExecuteInsertFilterGroup(CommandData adap, ref CommandStatus status)
        {
            StructItem selecteditem = GetSelectedItems()[0] as BusinessElementItem;
            if (selecteditem != null)
            {
                status.State = CommandState.NotVisible;
                return false;
            }

            selecteditem = GetSelectedItems()[0] as AggRootItem;
            if (selecteditem != null)
            {
                if (ExistChildrenForChildrenType(typeof(FilterGroupItem), selecteditem))
                {
                    status.State = CommandState.NotVisible;
                    return false;
                }
                status.State = CommandState.Enabled;
                status.Enable(this.CanExecuteInsertKind(ItemKind.FilterGroupItem));
                return true;               
            }

            status.State = CommandState.Enabled;
            status.Enable(this.CanExecuteInsertKind(ItemKind.FilterGroupItem));
            return true;               
        }

        /// <summary>
        /// Appends a ValueItem with a fresh QueryValue under the first selected item;
        /// ExecuteInsertValueItemForValues and ExecuteInsertValueItemForList do the same.
        /// </summary>
        private bool ExecuteInsertValueItemForRange(CommandData commandData)
        {
            StructItem selecteditem = GetSelectedItems()[0];
                StructItem item = new Items.ValueItem(this, new QueryValue(Structure));

                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(selecteditem), item));
                return true;
        }


        private bool QueryExecuteInsertValueItemForRange(CommandData adap, ref CommandStatus status)
        {
            status.State = CommandState.NotVisible;
            return false;
        }

        private bool ExecuteInsertValueItemForValues(CommandData commandData)
        {
            StructItem selecteditem = GetSelectedItems()[0];
                StructItem item = new Items.ValueItem(this, new QueryValue(Structure));

                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(selecteditem), item));
                return true;
        }


        private bool QueryExecuteInsertValueItemForValues(CommandData adap, ref CommandStatus status)
        {
            status.State = CommandState.NotVisible;
            return false;
        }

        /// <summary>
        /// The appended business element is marked as a child of the filters node and not
        /// first-level, the same flags CreateBusinessElementIem uses under filter groups.
        /// </summary>
        private bool ExecuteInsertBusinessElementItemForValues(CommandData commandData)
        {
            StructItem selecteditem = GetSelectedItems()[0];
            
            QueryElement qe = new QueryElement(Structure, true);
            qe.IsNodeChildOfFiltersNode = true;
            qe.IsTreeFirstLevel = false;
            StructItem item = new Items.BusinessElementItem(this,qe);
                
            base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(selecteditem), item));
            return true;
        }


        private bool QueryExecuteInsertBusinessElementItemForValues(CommandData adap, ref CommandStatus status)
        {
            status.State = CommandState.NotVisible;
            return false;
        }



        private bool QueryExecuteInsertValueItemOrBusinessElementForRange_OneValue(RangeItem selecteditem, CommandData adap, StructItemKind kind, ref CommandStatus status)
        {
            status.State = CommandState.NotVisible;
            return false;
        }

        private bool QueryExecuteInsertValueItemOrBusinessElementForRange_TwoValues(RangeItem selecteditem, CommandData adap, StructItemKind kind, ref CommandStatus status)
        {
            status.State = CommandState.NotVisible;
            return false;
        }

        /// <summary>
        /// Hides the command whatever kind is passed; the _OneValue and _TwoValues variants above
        /// also report NotVisible.
        /// </summary>
        private bool QueryExecuteInsertValueItemOrBusinessElementForRange(CommandData adap, StructItemKind kind, ref CommandStatus status)
        {
            
            status.State = CommandState.NotVisible;
            return false;
        }

        //For Second Value
        private bool ExecuteInsertBusinessElementItemForRange(CommandData commandData)
        {
            // Delegates to ExecuteInsertBusinessElementItemForValues, so the range value is a
            // business element flagged the same way.
            return  ExecuteInsertBusinessElementItemForValues(commandData);
        }


        private bool QueryExecuteInsertBusinessElementItemForRange(CommandData adap, ref CommandStatus status)
        {
            return QueryExecuteInsertValueItemOrBusinessElementForRange(adap, ItemKind.BusinessElement, ref status);
        }

        //FOR LIST OF VALUES
        private bool ExecuteInsertValueItemForList(CommandData commandData)
        {
            StructItem selecteditem = GetSelectedItems()[0];
                StructItem item = new Items.ValueItem(this, new QueryValue(Structure));

                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(selecteditem), item));
                return true;
        }


        private bool QueryExecuteInsertValueItemForList(CommandData adap, ref CommandStatus status)
        {
            status.State = CommandState.NotVisible;
            return false;
        }


        /// <summary>
        /// On a filter group, a business element flagged as a filter child is appended. On a
        /// business element or Agg item, a new filter group is appended with that element as its
        /// first child. Other selections return false.
        /// </summary>
        private bool ExecuteInsertBusinessElementForFilter(CommandData commandData)
        {
            StructItem selecteditem = GetSelectedItems()[0];
            if (selecteditem is FilterGroupItem)
            {
                QueryElement qe = new QueryElement(Structure, true);
                qe.IsNodeChildOfFiltersNode = true;
                qe.IsTreeFirstLevel = false;
                StructItem item = new Items.BusinessElementItem(this, qe);

                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(selecteditem), item));
                return true;
            }

            if (selecteditem is BusinessElementItem || selecteditem is AggRootItem)
            {
                QueryElement qe = new QueryElement(Structure, true);
                qe.IsNodeChildOfFiltersNode = true;
                qe.IsTreeFirstLevel = false;
                BusinessElementItem beitem = new Items.BusinessElementItem(this, qe);
                beitem.Items.Add(new ValueRoot(this));

                // The group is inserted before its child so that FirstChildOf can resolve; the
                // element already carries a ValueRoot, added straight to its Items before
                // insertion.
                FilterGroupItem filtergroupitem = new FilterGroupItem(this);
                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(selecteditem),filtergroupitem));
                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.FirstChildOf(filtergroupitem), beitem));
                
                

                return true;
            }
            return false;
        }


        /// <summary>
        /// Reports NotVisible, so InsertFilter stays out of the menus.
        /// </summary>
        private bool QueryExecuteInsertBusinessElementForFilter(CommandData adap, ref CommandStatus status)
        {
            status.State = CommandState.NotVisible;
            return false;
        }
        
        /// <summary>
        /// Returns item itself when it is an Agg, business element or filter item; otherwise the
        /// nearest such ancestor; null once the root is reached.
        /// </summary>
        public StructItem GetFirstParentAggItemBEItemOrFilterItem(StructItem item)
        {
            if ((item is AggRootItem || item is BusinessElementItem || item is FilterItem)) 
                return item;

            if (item.IsRoot())
                return null;

            return GetFirstParentAggItemBEItemOrFilterItem(item.Parent);

        }

        /// <summary>
        /// Returns the nearest of item and its ancestors that is a FilterGroupItem, ValueRoot or
        /// RangeItem. The root item itself comes back when none is met, and null only when the
        /// climb runs out of parents before a root.
        /// </summary>
        public StructItem GetFirstParentFilterGroupValues(StructItem item)
        {
            if ((item is FilterGroupItem || item is ValueRoot || item is RangeItem))
                return item;

            if (item.IsRoot())
                return item;

            if(item.Parent !=null)
                return GetFirstParentFilterGroupValues(item.Parent);
            
            return null;
        }

        /// <summary>
        /// True when item or any ancestor is a FilterGroupItem; false at the root or at a missing
        /// parent.
        /// </summary>
        public bool IsItemChildOfFilterGroup(StructItem item)
        {
            if ((item is FilterGroupItem))
                return true;

            if (item.IsRoot())
                return false;

            if (item.Parent == null)
                return false;

            return IsItemChildOfFilterGroup(item.Parent);
        }



        /// <summary>
        /// Returns the QueryElement of item or of its nearest Agg, business element or filter item
        /// ancestor. There is no root check, so a matching ancestor must exist.
        /// DropSimpleFilterItem calls it only after IsItemChildOfGlobalFilter returned false, which
        /// means such an item was met below the root.
        /// </summary>
        public QueryElement GetFirstQueryElementParent(StructItem item)
        {
            if (item is BusinessElementItem || item is AggRootItem || item is FilterItem)
                return item.Data as QueryElement;

            return GetFirstQueryElementParent(item.Parent);
        }

        /// <summary>
        /// Walks up. It returns false on meeting a business element, Agg or filter item, and true
        /// at the root or at a missing parent.
        /// </summary>
        public bool IsItemChildOfGlobalFilter(StructItem item)
        {
            if (item is BusinessElementItem || item is AggRootItem || item is FilterItem )
                return false;

            if (item.IsRoot())
                return true;

            if (item.Parent == null)
                return true;

            return IsItemChildOfGlobalFilter(item.Parent);
        }


        /// <summary>
        /// Wraps the selected business element or Agg item in a new aggregation through
        /// CreateAggNode, passing the type's name as text.
        /// </summary>
        private bool ExecuteInsertAggregation(CommandData commandData, Jalnora.GXplorer.Common.CustomTypes.QueryElementAggregationType aggtype)
        {
            StructItem selecteditem = GetSelectedItems()[0] as BusinessElementItem;
            if (selecteditem == null)
                selecteditem = GetSelectedItems()[0] as AggRootItem;

            m_selected_item = selecteditem;
            // The flag makes ColapseNode also collapse the parent of the node where it stops
            // during this insert; CollapseAllBranchNodeMain clears it again.
            m_executedinsertaggregation = true;

            if (selecteditem != null)
                {
                    CreateAggNode(selecteditem, aggtype.ToString());
                    return true;
                }

            return false;
        }


        /// <summary>
        /// Enabled for a business element or Agg item that is not an expression, whatever its data
        /// type.
        /// </summary>
        private bool QueryExecuteInsertCount(CommandData adap, ref CommandStatus status)
        {
            StructItem selecteditem = GetSelectedItems()[0] as BusinessElementItem;
            if (selecteditem == null)
                selecteditem = GetSelectedItems()[0] as AggRootItem;

            if ((selecteditem != null) && ((selecteditem.Data as QueryElement).IsExpression == false))
            {    
                status.State = CommandState.Enabled;
                status.Enable(this.CanExecuteInsertKind(ItemKind.Agg));   
                return true;   

            }
            status.State = CommandState.NotVisible;
            return false;
        }


        /// <summary>
        /// Like QueryExecuteInsertCount, but the element must also be numeric, which is what Sum
        /// and Avg need.
        /// </summary>
        private bool QueryExecuteInsertNumericAggregation(CommandData adap, ref CommandStatus status)
        {

            StructItem selecteditem = GetSelectedItems()[0] as BusinessElementItem;
            if (selecteditem == null)
                selecteditem = GetSelectedItems()[0] as AggRootItem;

            if ((selecteditem != null) && ((selecteditem.Data as QueryElement).IsExpression == false) && ((selecteditem.Data as QueryElement).IsNumericType() == true))
            {
                status.State = CommandState.Enabled;
                status.Enable(this.CanExecuteInsertKind(ItemKind.Agg));
                return true;

            }
            status.State = CommandState.NotVisible;
            return false;
        }



        /// <summary>
        /// The three insert handlers differ only in the aggregation type passed on.
        /// </summary>
        private bool ExecuteInsertSum(CommandData commandData)
        {
            return ExecuteInsertAggregation(commandData, QueryElementAggregationType.Sum);
        }

        private bool ExecuteInsertCount(CommandData commandData)
        {
            return ExecuteInsertAggregation(commandData, QueryElementAggregationType.Count);
        }

        private bool ExecuteInsertAvg(CommandData commandData)
        {
            return ExecuteInsertAggregation(commandData, QueryElementAggregationType.Avg);
        }


        /// <summary>
        /// Acts only on a selected Agg item whose FunctionType text, compared without case, differs
        /// from the Sum name; ChangeAggNode_AggregationType does the actual change. m_selected_item
        /// is set even when nothing changes.
        /// </summary>
        private bool ExecuteChangeAggregation(CommandData commandData, QueryElementAggregationType aggtype)
        {
            StructItem selecteditem = GetSelectedItems()[0] as AggRootItem;
            m_selected_item = selecteditem;                       

            if (selecteditem != null)
                {
                    if ((selecteditem.Data as QueryElement).FunctionType.ToLower() != QueryElementAggregationType.Sum.ToString().ToLower())
                    {   
                        ChangeAggNode_AggregationType(selecteditem as AggRootItem,aggtype.ToString());
                        return true;
                    }
                }

            return false;

        }


        /// <summary>
        /// Hidden when the Agg item already has the target aggregation type, or when the target is
        /// Sum or Avg and the element is not numeric. For example, a Count over a text attribute
        /// offers neither ChangeToSum nor ChangeToAvg, and ChangeToCount is hidden because the type
        /// is already Count.
        /// </summary>
        private bool QueryExecuteChangeAggregation(CommandData adap, ref CommandStatus status, Jalnora.GXplorer.Common.CustomTypes.QueryElementAggregationType aggtyppe)
        {
            StructItem selecteditem = GetSelectedItems()[0] as AggRootItem;
            if (selecteditem != null)
            {
                if ((selecteditem.Data as QueryElement).AggregationType.ToString().ToLower() == aggtyppe.ToString().ToLower())
                {
                    status.State = CommandState.NotVisible;
                    return false;
                }

                if ((selecteditem.Data as QueryElement).IsNumericType() == false
                    && (aggtyppe.ToString().ToLower() == QueryElementAggregationType.Sum.ToString().ToLower() || aggtyppe.ToString().ToLower() == QueryElementAggregationType.Avg.ToString().ToLower()))
                {
                    status.State = CommandState.NotVisible;
                    return false;
                }
                status.State = CommandState.Enabled;
                return true;
            }
            status.State = CommandState.NotVisible;
            return false;

        }


        private bool ExecuteChangeToSum(CommandData commandData)
        {
            return ExecuteChangeAggregation(commandData, QueryElementAggregationType.Sum);
        }

        private bool QueryExecuteChangeToSum(CommandData adap, ref CommandStatus status)
        {
            return QueryExecuteChangeAggregation(adap, ref status, QueryElementAggregationType.Sum);
        }

        private bool ExecuteChangeToCount(CommandData commandData)
        {
            return ExecuteChangeAggregation(commandData, QueryElementAggregationType.Count);
        }

        private bool QueryExecuteChangeToCount(CommandData adap, ref CommandStatus status)
        {
            return QueryExecuteChangeAggregation(adap, ref status, QueryElementAggregationType.Count);
        }

        private bool ExecuteChangeToAvg(CommandData commandData)
        {
            return ExecuteChangeAggregation(commandData, QueryElementAggregationType.Avg);
        }

        private bool QueryExecuteChangeToAvg(CommandData adap, ref CommandStatus status)
        {
            return QueryExecuteChangeAggregation(adap, ref status, QueryElementAggregationType.Avg);
        }



        /// <summary>
        /// Only sets the Percentage flag on the Agg item's QueryElement; for any other selection it
        /// returns false and changes nothing.
        /// </summary>
        private bool ExecuteChangePercentageTrue(CommandData commandData)
        {
            AggRootItem aggitem = GetSelectedItems()[0] as AggRootItem;
            if (aggitem == null)
            { 
                return false;
            }
            (aggitem.Data as QueryElement).Percentage = true;
            return true;
        }

        /// <summary>
        /// Visible only for an Agg item whose Percentage is false; together with
        /// QueryExecuteChangePercentageFalse, at most one of the two commands shows.
        /// </summary>
        private bool QueryExecuteChangePercentageTrue(CommandData adap, ref CommandStatus status)
        {
            AggRootItem aggitem = GetSelectedItems()[0] as AggRootItem;
            if (aggitem == null)
            {
                status.State = CommandState.NotVisible;                
                return false;
            }
            if ((aggitem.Data as QueryElement).Percentage)
            {
                status.State = CommandState.NotVisible;
                return false;
            }
            status.State = CommandState.Enabled;
            return true;

        }


        private bool ExecuteChangePercentageFalse(CommandData commandData)
        {
            AggRootItem aggitem = GetSelectedItems()[0] as AggRootItem;
            if (aggitem == null)
            {
                return false;
            }
            (aggitem.Data as QueryElement).Percentage = false;
            return true;
        }

        /// <summary>
        /// Visible only for an Agg item whose Percentage is true.
        /// </summary>
        private bool QueryExecuteChangePercentageFalse(CommandData adap, ref CommandStatus status)
        {
            AggRootItem aggitem = GetSelectedItems()[0] as AggRootItem;
            if (aggitem == null)
            {
                status.State = CommandState.NotVisible;
                return false;
            }
            if (!(aggitem.Data as QueryElement).Percentage)
            {
                status.State = CommandState.NotVisible;
                return false;
            }
            status.State = CommandState.Enabled;
            return true;
        }



        /// <summary>
        /// Unwraps the selected Agg item by setting its function type to the None value of
        /// FunctionType_Enum; ChangeAggNode_FunctionType then moves the inner element into the Agg
        /// item's place.
        /// </summary>
        private bool ExecuteRemoveAggregation(CommandData commandData)
        {
            AggRootItem selecteditem = GetSelectedItems()[0] as AggRootItem;
            if (selecteditem != null)
            {                
                ChangeAggNode_FunctionType(selecteditem as AggRootItem, global::Jalnora.Elderen.Common.Properties.QueryElementPropertiesObject.FunctionType_Enum.None.ToString());
                return true;
            }
            return false;

        }

        /// <summary>
        /// Reports Enabled for any selection; the Exec handler itself returns false when the
        /// selection is not an Agg item.
        /// </summary>
        private bool QueryExecuteRemoveAggregation(CommandData adap, ref CommandStatus status)
        {

            AggRootItem selecteditem = GetSelectedItems()[0] as AggRootItem;

            
            status.State = CommandState.Enabled;
            return true;

        }


        //ADD ATTRIBUTES
        private bool QueryExecuteInsertAttribute(CommandData commandData, ref CommandStatus status)
        {
            // Enabled for any selection; ExecuteSelectAttributes checks ReadOnly itself.
            status.Enable(true);
            return true;
        }

        /// <summary>
        /// Opens the attribute selection service for this document's object with multi-selection,
        /// then drops the chosen attributes on the first selected item as one macro.
        /// </summary>
        private bool ExecuteSelectAttributes(CommandData commandData)
        {
            // A read-only editor refuses the command.
            if (this.ReadOnly)
                return false;


            AttributeVariableDialogInfo info = new AttributeVariableDialogInfo();
            info.Document = this.DocumentPart.GetDocument();
            info.Object = info.Document.Object;
            info.MultiSelection = true;

            info.DialogTitle = "Insert Attributes";
            // The prompt follows MultiSelection, which is set to true just above, so the plural
            // text is used.
            info.DialogAction = info.MultiSelection ? "Select one or more attributes" : "Select an attribute";
            

            info.Filter = TypedObjectKind.Attribute;
            IList<object> list = Services.GetService<ISelectAttributeVariableService>().SelectAttributeVariable(info);

            // An empty pick still counts as handled.
            if (list.Count <= 0)
                return true;

            List<EntityKey> inserted = new List<EntityKey>(list.Count);
            foreach (object o in list)
            {
                // Only Attribute results are kept; other objects in the list are skipped.
                Attribute attr = o as Attribute;
                if (attr != null)
                    inserted.Add(attr.Key);
            }


            if (inserted.Count > 0)
            {
                // All drops from one pick form a single macro, named singular or plural from the
                // count; the finally block closes it even if DropData throws.
                base.BeginUpdateAndMacroCommand(inserted.Count > 1 ? "Insert attributes" : "Insert attribute");
                
                try
                {
                // The attributes go to the first selected item, whose kind selects the drop
                // routine in DropData.
                StructItem item = GetSelectedItems()[0];
                DropData(item, inserted);
                }
                finally
                {                   
                    this.EndUpdateAndMacroCommand();
                }

            }

            return true;


        }

        #endregion

        /// <summary>
        /// Collects the Attribute of the QueryElement of every item of kind BusinessElement.
        /// </summary>
        internal AttributeCollection GetAllAttributes()
        {
            AttributeCollection collection = new AttributeCollection();
            IEnumerable<StructItem> items = GetAllItems(ItemKind.BusinessElement);
            foreach (StructItem item in items)
            {
                // Items whose Data is null are skipped; the attribute itself is added without a
                // null test.
                QueryElement qe = (QueryElement)item.Data;
                if (qe != null)
                {
                    collection.Add(qe.Attribute);
                }
            }
            return collection;
        }
		#endregion

        #region "Drag and Drop"

        /// <summary>
        /// Dragged attributes are handled as BusinessElement items; any other data falls back to
        /// the base.
        /// </summary>
        protected override StructItemKind GetDraggedDataKind(IDataObject data)
        {
            if (UIServices.DragAndDrop.HasObjects<Attribute>(data))
                    return ItemKind.BusinessElement;

            return base.GetDraggedDataKind(data);
        }

       
        /// <summary>
        /// Handles a drag-and-drop onto dropOver: the base editor tries first, then dragged
        /// attributes are collected as keys and dropped in one macro.
        /// </summary>
        protected override bool DropData(Jalnora.Common.Controls.Editors.StructItem dropOver, System.Windows.Forms.IDataObject data)
        {
            // Attribute dropping runs only when the base handler declined the data.
            if (base.DropData(dropOver, data))
                return true;

            List<EntityKey> items = new List<EntityKey>();

            foreach (var att in UIServices.DragAndDrop.GetObjects<Jalnora.Elderen.Common.Objects.Attribute>(data))
            {
                items.Add(att.Key);
            }

            if (items.Count > 0)
            {
                base.BeginUpdateAndMacroCommand(items.Count > 1 ? "Drop attributes" : "Drop attribute");
                try
                {
                    DropData(dropOver, items);
                    return true;
                }
                finally
                {
                    base.EndUpdateAndMacroCommand();
                }
            }

            return false;
        }

        
        /// <summary>
        /// Routes by the target's kind id. Root, business element, Agg and Attributes targets add
        /// business elements; Parameters and Parameter add parameters; OrderBy appends order items
        /// while OrderByItem inserts after the target; By adds simple business elements; Filters,
        /// FilterItem and FilterGroup add filter items. Any other target ignores the drop.
        /// </summary>
        private void DropData(Jalnora.Common.Controls.Editors.StructItem dropOver, List<EntityKey> attKeys)
        {
            switch (dropOver.Kind.Id)
            {
                case "Root":
                case "BusinessElement":
                case "Agg":
                case "Attributes":
                    DropBusinessElement(dropOver, attKeys);
                    break;
                case "Parameters":
                case "Parameter":
                    DropParameter(dropOver, attKeys);
                    break;
                case "OrderBy":
                    DropOrderByElement(true, dropOver,attKeys);
                    break;
                case "OrderByItem":
                    DropOrderByElement(false, dropOver, attKeys);
                    break;
                case "By":
                    DropSimpleBusinessElement(dropOver, attKeys);
                    break;
                case "Filters":
                case "FilterItem":
                case "FilterGroup":
                    DropSimpleFilterItem(dropOver, attKeys);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Each key becomes one AddBusinessElement command at the position the target offers for a
        /// BusinessElement; every item the command reports as affected is then refreshed up the
        /// tree and collapsed.
        /// </summary>
        private void DropBusinessElement(Jalnora.Common.Controls.Editors.StructItem dropOver, IEnumerable<EntityKey> attKeys)
        {
            foreach (EntityKey key in attKeys)
            {
                Jalnora.Elderen.Common.Objects.Attribute att = Jalnora.Elderen.Common.Objects.Attribute.Get(Jalnora.Architecture.UI.Framework.Services.UIServices.KB.CurrentModel, key.Id);

                AddBusinessElement command = new AddBusinessElement(dropOver.GetInsertPositionFor(ItemKind.BusinessElement), key);
                base.ExecuteCommand(command);

                foreach (StructItem _changedItem in command.ItemsAffected())
                {
                    RefreshTree(_changedItem, true);
                    CollapseAllBranchNodeMain(_changedItem);
                }
                
            }
        }



        /// <summary>
        /// lastchildof is true for a drop on the OrderBy section, which appends, and false for a
        /// drop on an order item, which inserts after it. The duplicate check runs on the level
        /// that will receive the item, so an attribute already ordered there is skipped.
        /// </summary>
        private void DropOrderByElement(bool lastchildof, Jalnora.Common.Controls.Editors.StructItem dropOver, IEnumerable<EntityKey> attKeys)
        {
            foreach (EntityKey key in attKeys)
            {
                Jalnora.Elderen.Common.Objects.Attribute att = Jalnora.Elderen.Common.Objects.Attribute.Get(Jalnora.Architecture.UI.Framework.Services.UIServices.KB.CurrentModel, key.Id);

                if (lastchildof == true)
                {
                    if (!IsAttributePresentinLevel(dropOver, att.Name))
                        base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(
                            StructPosition.LastChildOf(dropOver),
                            new Jalnora.GXplorer.UI.QueryEditor.Items.OrderByItem(this, new QueryElement(this.Structure, att, true, true))));
                }
                else
                {
                    if (!IsAttributePresentinLevel(dropOver.Parent, att.Name))
                    base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(
                        StructPosition.After(dropOver),
                        new Jalnora.GXplorer.UI.QueryEditor.Items.OrderByItem(this, new QueryElement(this.Structure, att, true,true))));
                }
            }
        }


        /// <summary>
        /// Unlike the other drops, the duplicate test spans every Parameter item in the tree,
        /// matching by name without case.
        /// </summary>
        private void DropParameter(Jalnora.Common.Controls.Editors.StructItem dropOver, IEnumerable<EntityKey> attKeys)
        {
            foreach (EntityKey key in attKeys)
            {
                Jalnora.Elderen.Common.Objects.Attribute att = Jalnora.Elderen.Common.Objects.Attribute.Get(Jalnora.Architecture.UI.Framework.Services.UIServices.KB.CurrentModel, key.Id);
                if (!IsParameterPresent(att.Name))
                    base.ExecuteCommand(new AddParameter(dropOver.GetInsertPositionFor(ItemKind.Parameter),key));
            }
        }

        /// <summary>
        /// Appends a BusinessElementSimpleItem for each attribute not yet named at the target's
        /// level, then refreshes the target's parent once after the loop.
        /// </summary>
        private void DropSimpleBusinessElement(Jalnora.Common.Controls.Editors.StructItem dropOver, IEnumerable<EntityKey> attKeys)
        {

            
            foreach (EntityKey key in attKeys)
            {
                Jalnora.Elderen.Common.Objects.Attribute att = Jalnora.Elderen.Common.Objects.Attribute.Get(Jalnora.Architecture.UI.Framework.Services.UIServices.KB.CurrentModel, key.Id);

                if (!IsAttributePresentinLevel(dropOver, att.Name))
                    base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(
                        StructPosition.LastChildOf(dropOver),
                        new Jalnora.GXplorer.UI.QueryEditor.Items.BusinessElementSimpleItem(this, att)));

            }

            RefreshTree(dropOver.Parent, true);
        }



        /// <summary>
        /// Builds one filter item per attribute by parsing the attribute name as the left side of a
        /// filter, and places it at or after the target.
        /// </summary>
        private void DropSimpleFilterItem(Jalnora.Common.Controls.Editors.StructItem dropOver, IEnumerable<EntityKey> attKeys)
        {
            QueryLanguageParser parser; 

            foreach (EntityKey key in attKeys)
            {
                Jalnora.Elderen.Common.Objects.Attribute att = Jalnora.Elderen.Common.Objects.Attribute.Get(Jalnora.Architecture.UI.Framework.Services.UIServices.KB.CurrentModel, key.Id);
                // A filter under a global filter group is parsed without a context element;
                // otherwise the nearest enclosing element's QueryElement is passed to the parser.
                if (IsItemChildOfGlobalFilter(dropOver))
                {                     
                    parser = new QueryLanguageParser(Structure,ParserType.ParserFiltersLeftSide);
                }                
                else
                {
                    parser = new QueryLanguageParser(Structure, ParserType.ParserFiltersLeftSide, GetFirstQueryElementParent(dropOver));
                }
                                
                // The first parsed object becomes the new filter item's QueryElement, so the parse
                // must yield at least one object.
                IList<object> o = parser.Parse(att.Name);

             
                if (!IsAttributePresentinLevel(dropOver, att.Name))
                {
                    // Dropping on a filter item inserts the new one after it; dropping on a filter
                    // section or group appends it.
                    if (dropOver is FilterItem)
                        base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(
                            StructPosition.After(dropOver),
                            new Jalnora.GXplorer.UI.QueryEditor.Items.FilterItem(this, o[0] as QueryElement)));

                    else
                    base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(
                        StructPosition.LastChildOf(dropOver),
                        new Jalnora.GXplorer.UI.QueryEditor.Items.FilterItem(this, o[0] as QueryElement)));

                    
                }
            }
            // The target's parent is refreshed once, after all inserts.
            RefreshTree(dropOver.Parent, true);
        }

        /// <summary>
        /// Looks only at the direct children of rootitemm. A child counts when its exact type is
        /// BusinessElementSimpleItem, BusinessElementItem or OrderByItem, it has an attribute, and
        /// that attribute's name equals BEName ignoring case under the invariant culture; for
        /// example "price" matches an attribute named "Price". Subclasses are not matched, since
        /// GetType() is compared exactly.
        /// </summary>
        private bool IsAttributePresentinLevel(StructItem rootitemm, string BEName)
        {
                foreach (StructItem child in rootitemm.Items)
                {
                    if (child.GetType() == typeof(Jalnora.GXplorer.UI.QueryEditor.Items.BusinessElementSimpleItem) && ((child as BusinessElementSimpleItem).Attribute != null) && (String.Compare((child as BusinessElementSimpleItem).Attribute.Name, BEName, true, System.Globalization.CultureInfo.InvariantCulture) == 0))
                        return true;
                    if (child.GetType() == typeof(Jalnora.GXplorer.UI.QueryEditor.Items.BusinessElementItem) && ((child as BusinessElementItem).Attribute != null) && (String.Compare((child as BusinessElementItem).Attribute.Name, BEName, true, System.Globalization.CultureInfo.InvariantCulture) == 0))
                        return true;
                    if (child.GetType() == typeof(Jalnora.GXplorer.UI.QueryEditor.Items.OrderByItem) && ((child as OrderByItem).Attribute != null) && (String.Compare((child as OrderByItem).Attribute.Name, BEName, true, System.Globalization.CultureInfo.InvariantCulture) == 0))
                        return true;
                }


            return false;
        }

        /// <summary>
        /// Scans every Parameter item under the root item; parameters with a null name are skipped,
        /// and names compare without case under the invariant culture.
        /// </summary>
        private bool IsParameterPresent(string parameterName)
        {
            IEnumerable<StructItem> items = GetRootItem().GetAllItems(ItemKind.Parameter);
            // The loop variable is typed ParamterItem, so every item of kind Parameter must be of
            // that class.
            foreach (ParamterItem item in items)
            {
                if (((QueryParameter)item.Data).Name != null && (String.Compare(((QueryParameter)item.Data).Name, parameterName, true, System.Globalization.CultureInfo.InvariantCulture)) == 0)
                    return true;
            }

            return false;
        }

        #endregion


        /// <summary>
        /// Records in parentnode which item will receive the insert, for OnAfterInsertItem to
        /// refresh.
        /// </summary>
        protected override void OnBeforeInsertItem(StructItemCancelableEventArgs args)
        {
            base.OnBeforeInsertItem(args);
            UpdateParentNode(args.Position);                   
        }

        /// <summary>
        /// Before and After positions resolve to the reference item's parent; FirstChildOf,
        /// LastChildOf, Root, Undefined and any other type resolve to the reference item itself.
        /// </summary>
        private void UpdateParentNode(StructPosition position)
        {
            switch (position.RefType)
            {
                case Jalnora.Common.Controls.Editors.RefTypeEnum.After:
                    parentnode = position.RefItem.Parent;
                    break;
                case Jalnora.Common.Controls.Editors.RefTypeEnum.Before:
                    parentnode = position.RefItem.Parent;
                    break;
                case Jalnora.Common.Controls.Editors.RefTypeEnum.FirstChildOf:
                    parentnode = position.RefItem;
                    break;
                case Jalnora.Common.Controls.Editors.RefTypeEnum.LastChildOf:
                    parentnode = position.RefItem;
                    break;
                case Jalnora.Common.Controls.Editors.RefTypeEnum.Root:
                    parentnode = position.RefItem;
                    break;
                case Jalnora.Common.Controls.Editors.RefTypeEnum.Undefined:                   
                    parentnode = position.RefItem;
                    break;
                default:
                    parentnode = position.RefItem;
                    break;

            }
        }

        /// <summary>
        /// Parameters are rebuilt from the parameters section after each insert. The recorded
        /// parent is then refreshed up the tree, and the field is cleared so the next operation
        /// starts without it.
        /// </summary>
        protected override void OnAfterInsertItem(StructItemEventArgs args)
        {
            base.OnAfterInsertItem(args);
            
            QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
            // GetChildrenForChildrenType needs a ParametersRootItem directly under the root item.
            IList<QueryParameter> parameters = adap.DeconstructParameters(GetChildrenForChildrenType(typeof(ParametersRootItem), GetRootItem()) as ParametersRootItem);
            Structure.Parameters = parameters;


            RefreshTree(parentnode,true);
            parentnode = null;
            
        }


        /// <summary>
        /// Records the edited item's parent for OnAfterEditItem.
        /// </summary>
        protected override void OnBeforeEditItem(StructItemValidateEditArgs args)
        {
            base.OnBeforeEditItem(args);
            parentnode = args.Item.Parent;
        }



        /// <summary>
        /// Same steps as OnAfterInsertItem: rebuild parameters, refresh the recorded parent, clear
        /// it.
        /// </summary>
        protected override void OnAfterEditItem(StructItemCellEventArgs args)
        {
            base.OnAfterEditItem(args);

            QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
            IList<QueryParameter> parameters = adap.DeconstructParameters(GetChildrenForChildrenType(typeof(ParametersRootItem), GetRootItem()) as ParametersRootItem);
            Structure.Parameters = parameters;


            RefreshTree(parentnode, true);
            parentnode = null;

        }


        /// <summary>
        /// A dirty editor discards the current prolog structure held by the query object's SQL
        /// sentence part.
        /// </summary>
        protected override void UpdateEditorStatus(bool dirty)
        {
            base.UpdateEditorStatus(dirty);
            if (dirty)
            {
                (Structure.KBObject as QueryObject).QuerySQLSentencePart.ResetCurrentPrologStructure();
            }
        }

        /// <summary>
        /// Attaches nine BusinessElementItem events to this editor, and UnSubscribeEvents removes
        /// the same nine. Removal works because C# delegate equality compares target and method, so
        /// a newly created delegate matches the one attached here.
        /// </summary>
        internal void SubscribeEvents(BusinessElementItem beitem)
        {
            beitem.OnFunctionTypeChanged += new BusinessElementItem.FunctionTypeChanged(FunctionTypeChanged_BEItem);
            beitem.OnAttributeValueChanged += new BusinessElementItem.AttributeValueChanged(AttributeValueChange_BEItem);
            beitem.OnFilterTypeChanged += new BusinessElementItem.FilterTypeChanged(FilterTypeChange_BEItem);
            beitem.OnQueryElementChanged +=new BusinessElementItem.ChangeQueryElement(OnQueryElementChangedHandler_BEItem);
            
            beitem.OnAxisTypeChanged += new BusinessElementItem.AxisTypeChanged(OnAxisChangeHandler_BEItem);
            beitem.OnExpandCollapseChanged += new BusinessElementItem.ExpandCollapseChanged(OnExpandCollapseChangeHandler_BEItem);
            beitem.OnFormatFilterTypeChanged += new BusinessElementItem.FormatFilterTypeChanged(OnFormatFilterTypeChangeHandler_BEItem);            
            beitem.OnOrderTypeChanged += new BusinessElementItem.OrderTypeChanged(OnOrderTypeChangeHandler_BEItem);
            beitem.OnSubtotalsChanged += new BusinessElementItem.SubtotalsChanged(OnSubtotalsChangeHandler_BEItem);
        }


        /// <summary>
        /// Attaches the four filter item events; SetDummyAttribute and RefreshTree detach some of
        /// them inline around their own writes.
        /// </summary>
        internal void SubscribeEvents(FilterItem filteritem)
        {
            filteritem.OnAttributeValueChanged += new FilterItem.AttributeValueChanged(AttributeValueChange_FilterItem);
            filteritem.OnQueryElementChanged += new FilterItem.ChangeQueryElement(OnQueryElementChangedHandler_FilterItem);
            filteritem.OnFunctionTypeChanged += new FilterItem.FunctionTypeChanged(FunctionTypeChanged_FilterItem);
            filteritem.OnAggregationTypeChanged += new FilterItem.AggregationTypeChanged(AggregationTypeChanged_FilterItem);
        }
        

        /// <summary>
        /// Attaches the four order item events; UnSubscribeEvents(OrderByItem) removes the same
        /// four.
        /// </summary>
        internal void SubscribeEvents(OrderByItem orderbyitem)
        {
            orderbyitem.OnAttributeValueChanged += new OrderByItem.AttributeValueChanged(AttributeValueChange_OrderByItem);
            orderbyitem.OnQueryElementChanged += new OrderByItem.ChangeQueryElement(OnQueryElementChangedHandler_OrderByItem);
            orderbyitem.OnFunctionTypeChanged += new OrderByItem.FunctionTypeChanged(FunctionTypeChanged_OrderByItem);
            orderbyitem.OnAggregationTypeChanged += new OrderByItem.AggregationTypeChanged(AggregationTypeChanged_OrderByItem);
        }


        /// <summary>
        /// Only the logical operator change of a filter group is handled.
        /// </summary>
        internal void SubscribeEvents(FilterGroupItem filtergroup)
        {
            filtergroup.OnChangeLogicalOperator += new FilterGroupItem.ChangeLogicalOperator (OnLogicalOperatorChanged);
        }

        /// <summary>
        /// Attaches nine AggRootItem events; CreateAggNode detaches and reattaches six of them
        /// around its own property writes.
        /// </summary>
        internal void SubscribeEvents(AggRootItem aggitem)
        {
                aggitem.OnFunctionTypeChanged += new AggRootItem.FunctionTypeChanged(FunctionTypeChanged_AggItem);
                aggitem.OnAggregationTypeChanged += new AggRootItem.AggregationTypeChanged(AggregationTypeChanged_AggItem);
                aggitem.OnFilterTypeChanged += new AggRootItem.FilterTypeChanged(FilterTypeChange_AggItem);
                aggitem.OnQueryElementChanged += new AggRootItem.ChangeQueryElement(OnQueryElementChangedHandler_AggItem);
                aggitem.OnPercentageChanged += new AggRootItem.PercentageChange(OnQueryElementPercentage_AggItem);

                aggitem.OnAxisTypeChanged += new AggRootItem.AxisTypeChanged(OnAxisChangeHandler_AggItem);
                aggitem.OnExpandCollapseChanged += new AggRootItem.ExpandCollapseChanged(OnExpandCollapseChangeHandler_AggItem);
                aggitem.OnFormatFilterTypeChanged += new AggRootItem.FormatFilterTypeChanged(OnFormatFilterTypeChangeHandler_AggItem);
                aggitem.OnOrderTypeChanged += new AggRootItem.OrderTypeChanged(OnOrderTypeChangeHandler_AggItem);
                
        }

        /// <summary>
        /// Attached with method-group syntax; OnParameterValueChanged removes it with an explicit
        /// delegate for the same method, which compares equal.
        /// </summary>
        internal void SubscribeEvents(Jalnora.GXplorer.UI.QueryEditor.Items.ParamterItem parameter)
        {
            parameter.OnParameterValueChanged += OnParameterValueChanged;
        }


        /// <summary>
        /// Attaches the two range events; UnSubscribeEvents(RangeItem) and RefreshTree detach the
        /// same pair.
        /// </summary>
        internal void SubscribeEvents(RangeItem rangeitem)
        {
            rangeitem.OnRangeOperatorChange += new RangeItem.RangeOperatorChange(RangeOperatorChange);
            rangeitem.OnRangeDefinitionChange += new RangeItem.RangeDefinitionChange(OnRangeDefinitionChange);
        }

        internal void UnSubscribeEvents(BusinessElementItem beitem)
        {
            beitem.OnFunctionTypeChanged -= new BusinessElementItem.FunctionTypeChanged(FunctionTypeChanged_BEItem);
            beitem.OnAttributeValueChanged -= new BusinessElementItem.AttributeValueChanged(AttributeValueChange_BEItem);
            beitem.OnFilterTypeChanged -= new BusinessElementItem.FilterTypeChanged(FilterTypeChange_BEItem);
            beitem.OnQueryElementChanged -= new BusinessElementItem.ChangeQueryElement(OnQueryElementChangedHandler_BEItem);
            
            beitem.OnAxisTypeChanged -= new BusinessElementItem.AxisTypeChanged(OnAxisChangeHandler_BEItem);
            beitem.OnExpandCollapseChanged -= new BusinessElementItem.ExpandCollapseChanged(OnExpandCollapseChangeHandler_BEItem);
            beitem.OnFormatFilterTypeChanged -= new BusinessElementItem.FormatFilterTypeChanged(OnFormatFilterTypeChangeHandler_BEItem);
            beitem.OnOrderTypeChanged -= new BusinessElementItem.OrderTypeChanged(OnOrderTypeChangeHandler_BEItem);
            beitem.OnSubtotalsChanged -= new BusinessElementItem.SubtotalsChanged(OnSubtotalsChangeHandler_BEItem);
            
        }
       
        internal void UnSubscribeEvents(OrderByItem orderbyitem)
        {
            orderbyitem.OnFunctionTypeChanged -= new OrderByItem.FunctionTypeChanged(FunctionTypeChanged_OrderByItem);
            orderbyitem.OnAttributeValueChanged -= new OrderByItem.AttributeValueChanged(AttributeValueChange_OrderByItem);
            orderbyitem.OnQueryElementChanged -= new OrderByItem.ChangeQueryElement(OnQueryElementChangedHandler_OrderByItem);
            orderbyitem.OnAggregationTypeChanged -= new OrderByItem.AggregationTypeChanged(AggregationTypeChanged_OrderByItem);  
        
            
        }

        internal void UnSubscribeEvents(RangeItem rangeitem)
        {
            rangeitem.OnRangeOperatorChange -= new RangeItem.RangeOperatorChange(RangeOperatorChange);
            rangeitem.OnRangeDefinitionChange -= new RangeItem.RangeDefinitionChange(OnRangeDefinitionChange);
        }

        /// <summary>
        /// Attaches the value collection change event; UnSubscribeEvents(ValueRoot) removes it.
        /// </summary>
        internal void SubscribeEvents(ValueRoot valueroot)
        {
            valueroot.OnValueCollectionChanged += new ValueRoot.ValueCollectionChanged(OnQueryValueCollectionChangedHandler);
        }

        internal void UnSubscribeEvents(ValueRoot valueroot)
        {
            valueroot.OnValueCollectionChanged -= new ValueRoot.ValueCollectionChanged(OnQueryValueCollectionChangedHandler);
        }

        /// <summary>
        /// When deleteditem is set, it is handed out once as the changed item and then cleared,
        /// without looking at changedObject; otherwise the base lookup decides.
        /// </summary>
        protected override bool FindChangedItem(Jalnora.Common.Properties.INotifyPropertyValueChanged changedObject, out StructItem changedItem)
        {
            
            if (deleteditem != null)
            {
                changedItem = deleteditem;
                deleteditem = null;
                return true;
            }
            else
                return base.FindChangedItem(changedObject, out changedItem);
        }
        #region Handler methods
        /// <summary>
        /// Rebuilds parameters, then refreshes the filter item and its ancestors.
        /// </summary>
        private void AttributeValueChange_FilterItem(FilterItem sender, Jalnora.Elderen.Common.Objects.Attribute attribute)
        {
            QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
            IList<QueryParameter> parameters = adap.DeconstructParameters(GetChildrenForChildrenType(typeof(ParametersRootItem), GetRootItem()) as ParametersRootItem);
            Structure.Parameters = parameters;

            RefreshTree(sender, true);


        }

        /// <summary>
        /// Left empty, so an order item's attribute change triggers nothing in this editor.
        /// </summary>
        private void AttributeValueChange_OrderByItem(OrderByItem sender,Jalnora.Elderen.Common.Objects.Attribute attribute)
        {
        }

        
        

        /// <summary>
        /// Rebuilds parameters, then refreshes the business element and its ancestors.
        /// </summary>
        private void AttributeValueChange_BEItem(BusinessElementItem sender, Jalnora.Elderen.Common.Objects.Attribute attribute)
        {            
            QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
            IList<QueryParameter> parameters = adap.DeconstructParameters(GetChildrenForChildrenType(typeof(ParametersRootItem), GetRootItem()) as ParametersRootItem);
            Structure.Parameters = parameters;

            RefreshTree(sender, true);
            
            
            

        }	
        
		
        /// <summary>
        /// Wraps sender in a new AggRootItem whose QueryElement aggregates sender's element with
        /// the given type, inside one macro with updates suspended. The wrapper takes sender's
        /// place in the tree and in the model chain, and sender becomes its child.
        /// </summary>
        private void CreateAggNode(StructItem sender, string aggregationtype)
        {
            base.BeginMacroCommand("");
            base.BeginUpdate();

            QueryElement currentqueryelement = (QueryElement)sender.Data;
            // The new element carries the aggregation type text; the element being wrapped becomes
            // its AggregatedQueryElement below.
            QueryElement newqueryelement = new QueryElement(Structure, aggregationtype, true);

            // When the wrapped item is the child of a business element, that parent's aggregated
            // link moves to the new element, so the model chain matches the tree.
            if (sender.Parent is BusinessElementItem)
            {
                (sender.Parent.Data as QueryElement).AggregatedQueryElement = newqueryelement;                
            }           

            newqueryelement.AggregatedQueryElement = currentqueryelement;
            newqueryelement.IsTreeFirstLevel = currentqueryelement.IsTreeFirstLevel;
            newqueryelement.Name = currentqueryelement.Name;
            newqueryelement.Description = currentqueryelement.Description;
            // Only the new outer element keeps the first-level flag; the wrapped element is now
            // nested.
            newqueryelement.AggregatedQueryElement.IsTreeFirstLevel = false;                       
            // The wrapped element's picture format is copied for every type except Count.
            if (aggregationtype.ToLower() != QueryElementAggregationType.Count.ToString().ToLower())
                newqueryelement.Format.Picture = currentqueryelement.Format.Picture;
            
           // Names and descriptions the user typed are kept on the wrapper with their default
           // flags cleared; default texts are left to RefreshTree.
           if (currentqueryelement.IsNameDefault == false)
           {
               newqueryelement.IsNameDefault = false;
               newqueryelement.Name = currentqueryelement.Name;
           }

           if (currentqueryelement.IsDescriptionDefault == false)
           {
               newqueryelement.IsDescriptionDefault = false;
               newqueryelement.Description = currentqueryelement.Description;
           }
           

            AggRootItem item = new AggRootItem(this, newqueryelement);
            // These six handlers are removed before FunctionType and the aggregation type are set
            // and added back afterwards, so the editor's handlers do not run for those two writes;
            // in C#, removing a delegate that is not attached has no effect.
            item.OnAxisTypeChanged -= new AggRootItem.AxisTypeChanged(OnAxisChangeHandler_AggItem);
            item.OnOrderTypeChanged -= new AggRootItem.OrderTypeChanged(OnOrderTypeChangeHandler_AggItem);
            item.OnExpandCollapseChanged -= new AggRootItem.ExpandCollapseChanged(OnExpandCollapseChangeHandler_AggItem);
            item.OnFormatFilterTypeChanged -= new AggRootItem.FormatFilterTypeChanged(OnFormatFilterTypeChangeHandler_AggItem);
            item.OnAggregationTypeChanged -= new AggRootItem.AggregationTypeChanged(AggregationTypeChanged_AggItem);  
            item.OnFunctionTypeChanged -= new AggRootItem.FunctionTypeChanged(FunctionTypeChanged_AggItem);

            newqueryelement.FunctionType = "Aggregation";
            newqueryelement.SetAggregationType(aggregationtype);

            item.OnAggregationTypeChanged += new AggRootItem.AggregationTypeChanged(AggregationTypeChanged_AggItem);
            item.OnFunctionTypeChanged += new AggRootItem.FunctionTypeChanged(FunctionTypeChanged_AggItem);             
            item.OnAxisTypeChanged += new AggRootItem.AxisTypeChanged(OnAxisChangeHandler_AggItem);
            item.OnOrderTypeChanged += new AggRootItem.OrderTypeChanged(OnOrderTypeChangeHandler_AggItem);
            item.OnExpandCollapseChanged += new AggRootItem.ExpandCollapseChanged(OnExpandCollapseChangeHandler_AggItem);
            item.OnFormatFilterTypeChanged += new AggRootItem.FormatFilterTypeChanged(OnFormatFilterTypeChangeHandler_AggItem);            

            // Inside a filter group the wrapper gets no filter of its own.
            if (IsItemChildOfFilterGroup(sender))
                    newqueryelement.FilterType = "id_None";
            

            // The wrapper is inserted next to sender first, and sender is then moved into it;
            // After(sender) would have no anchor once sender had moved.
            ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.After(sender), item));

            ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdRepositionItem(
                sender, StructPosition.LastChildOf(item)));

            base.SelectItem(sender);
            
 
            // GroupBy moves from the inner element to the wrapper.
            newqueryelement.GroupBy = currentqueryelement.GroupBy;
            currentqueryelement.GroupBy = false;

            QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
            IList<QueryParameter> parameters = adap.DeconstructParameters(GetChildrenForChildrenType(typeof(ParametersRootItem), GetRootItem()) as ParametersRootItem);
            Structure.Parameters = parameters;
            // The refresh starts from the wrapper's first child and climbs through the wrapper and
            // its ancestors.
            RefreshTree(item.Items[0], true);
            

            // Setting m_selected_item to the wrapped item makes the collapse stop there;
            // CollapseAllBranchNodeMain clears it again.
            m_selected_item = sender;
            CollapseAllBranchNodeMain(item);

            base.EndUpdate();
            this.EndMacroCommand();
        }


         


        /// <summary>
        /// Choosing Aggregation on a business element wraps it through CreateAggNode, passing the
        /// text "Aggregation" as the aggregation type. The element's own FunctionType is then reset
        /// to None with all nine handlers detached, so this handler does not run for that reset.
        /// </summary>
        private void FunctionTypeChanged_BEItem(BusinessElementItem sender, PropertyValueChangedArgs e)
        {

            if (e.Value != null)
            {
                if (e.Value.ToString() == "Aggregation")
                {
                    CreateAggNode(sender, e.Value.ToString());


                    UnSubscribeEvents(sender);
                    (sender.Data as QueryElement).FunctionType = "None";
                    SubscribeEvents(sender);
                }
            }
        }

        private void FilterTypeChange_AggItem(AggRootItem sender, PropertyValueChangedArgs e)
        {
            // Both item kinds route filter type changes to FilterTypeChange.
            FilterTypeChange(sender, e);

        }

        private void FilterTypeChange_BEItem(BusinessElementItem sender, PropertyValueChangedArgs e)
        {
            FilterTypeChange(sender, e);
        }

        private void OnQueryElementChangedHandler_AggItem(AggRootItem sender, QueryElement qe)
        {
            OnQueryElementChangedHandler(sender, qe);
        }
        /// <summary>
        /// Keeps the " in %" suffix of the default description in step with the Agg item's
        /// Percentage value, and copies the default into Description while the user has not typed
        /// one.
        /// </summary>
        private void OnQueryElementPercentage_AggItem(AggRootItem sender, PropertyValueChangedArgs e)
        {
            // A null value is a reset: a trailing " in %" is removed from the default description
            // if it is there.
            if (e.Value == null)
            {
                if ((sender.Data as QueryElement).DefaultDescription.Contains(" in %"))
                    (sender.Data as QueryElement).DefaultDescription = (sender.Data as QueryElement).DefaultDescription.Substring(0, (sender.Data as QueryElement).DefaultDescription.LastIndexOf(" in %"));
                
                if ((sender.Data as QueryElement).IsDescriptionDefault)
                {    
                    (sender.Data as QueryElement).Description = (sender.Data as QueryElement).DefaultDescription;
                }
            }
            else
            {
                // True appends " in %", so "Sum of Amount" becomes "Sum of Amount in %". Any other
                // value cuts at the last " in %", which must be present for Substring to succeed.
                if (e.Value.ToString().ToLower().Trim() == "true")
                    (sender.Data as QueryElement).DefaultDescription = (sender.Data as QueryElement).DefaultDescription + " in %";
                else
                    (sender.Data as QueryElement).DefaultDescription = (sender.Data as QueryElement).DefaultDescription.Substring(0, (sender.Data as QueryElement).DefaultDescription.LastIndexOf(" in %"));
                

                if ((sender.Data as QueryElement).IsDescriptionDefault)
                {
                    (sender.Data as QueryElement).Description = (sender.Data as QueryElement).DefaultDescription;                                        
                }
            }

        }
        /// <summary>
        /// When the business element has neither an attribute nor an aggregated element, it takes
        /// the attribute of the incoming QueryElement, and domerge becomes false so the caller
        /// builds the replacement from qe alone. Four handlers are detached around the assignment
        /// so none of them runs for it.
        /// </summary>
        private void SetDummyAttribute(BusinessElementItem sender, QueryElement qe,ref bool domerge)
        {
            if (sender.Attribute == null && sender.QueryElement.AggregatedQueryElement == null)
            {
            domerge = false;
            sender.OnAttributeValueChanged -= new BusinessElementItem.AttributeValueChanged(AttributeValueChange_BEItem);
            sender.OnQueryElementChanged -= new BusinessElementItem.ChangeQueryElement(OnQueryElementChangedHandler_BEItem);
            sender.OnFilterTypeChanged -= new BusinessElementItem.FilterTypeChanged(FilterTypeChange_BEItem);            
            sender.OnFunctionTypeChanged -= new BusinessElementItem.FunctionTypeChanged(FunctionTypeChanged_BEItem);

            sender.Attribute = qe.GetAttribute();
            
            sender.OnFunctionTypeChanged += new BusinessElementItem.FunctionTypeChanged(FunctionTypeChanged_BEItem);
            sender.OnFilterTypeChanged += new BusinessElementItem.FilterTypeChanged(FilterTypeChange_BEItem);
            sender.OnQueryElementChanged += new BusinessElementItem.ChangeQueryElement(OnQueryElementChangedHandler_BEItem);
            sender.OnAttributeValueChanged += new BusinessElementItem.AttributeValueChanged(AttributeValueChange_BEItem);
            
            }

        }

        /// <summary>
        /// Same as the BusinessElementItem overload, for order items; three handlers are detached
        /// around the assignment.
        /// </summary>
        private void SetDummyAttribute(OrderByItem sender, QueryElement qe,ref bool domerge)
        {
            if (sender.Attribute == null && sender.QueryElement.AggregatedQueryElement == null)
            {
            domerge = false;
            sender.OnAttributeValueChanged -= new OrderByItem.AttributeValueChanged(AttributeValueChange_OrderByItem);
            sender.OnQueryElementChanged -= new OrderByItem.ChangeQueryElement(OnQueryElementChangedHandler_OrderByItem);            
            sender.OnFunctionTypeChanged -= new OrderByItem.FunctionTypeChanged(FunctionTypeChanged_OrderByItem);
            

            sender.Attribute = qe.GetAttribute();

            sender.OnFunctionTypeChanged += new OrderByItem.FunctionTypeChanged(FunctionTypeChanged_OrderByItem);            
            sender.OnQueryElementChanged += new OrderByItem.ChangeQueryElement(OnQueryElementChangedHandler_OrderByItem);
            sender.OnAttributeValueChanged += new OrderByItem.AttributeValueChanged(AttributeValueChange_OrderByItem);
            
            }

        }

        /// <summary>
        /// Same as the BusinessElementItem overload, for filter items; three handlers are detached
        /// around the assignment.
        /// </summary>
        private void SetDummyAttribute(FilterItem sender, QueryElement qe,ref bool domerge)
        {
            if (sender.Attribute == null && sender.QueryElement.AggregatedQueryElement == null)
            {
            domerge = false;
            sender.OnAttributeValueChanged -= new FilterItem.AttributeValueChanged(AttributeValueChange_FilterItem);
            sender.OnQueryElementChanged -= new FilterItem.ChangeQueryElement(OnQueryElementChangedHandler_FilterItem);            
            sender.OnFunctionTypeChanged -= new FilterItem.FunctionTypeChanged(FunctionTypeChanged_FilterItem);
            
            sender.Attribute = qe.GetAttribute();
            
            sender.OnFunctionTypeChanged += new FilterItem.FunctionTypeChanged(FunctionTypeChanged_FilterItem);            
            sender.OnQueryElementChanged += new FilterItem.ChangeQueryElement(OnQueryElementChangedHandler_FilterItem);
            sender.OnAttributeValueChanged += new FilterItem.AttributeValueChanged(AttributeValueChange_FilterItem);
            
            }

        }

        /// <summary>
        /// Left empty, so value collection changes trigger nothing here.
        /// </summary>
        private void OnQueryValueCollectionChangedHandler(StructItem sender, QueryValueCollection newvaluescollection)
        {
        }

        /// <summary>
        /// Replaces sender with a new item of the same type built from its changed QueryElement,
        /// then refreshes and collapses the result, all in one macro with updates suspended.
        /// </summary>
        private void OnQueryElementChangedHandler(StructItem sender, QueryElement qe)
        {
            
            base.BeginMacroCommand("");
            base.BeginUpdate();

            StructItem newstructitem;
            // domerge stays true unless SetDummyAttribute finds a business element without
            // attribute or aggregation, in which case qe is used directly instead of being merged.
            bool domerge = true;
            if (sender is BusinessElementItem)
                SetDummyAttribute(sender as BusinessElementItem, qe, ref domerge);

            QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
            if (domerge)
            {
                // Merge folds qe into the current element and returns the element the new item is
                // built from.
                QueryElement queryelementparent = (sender.Data as QueryElement).Merge(qe);
                newstructitem = adap.ConstructQueryElement(sender.GetType(), queryelementparent);
            }
            else
            {
                newstructitem = adap.ConstructQueryElement(sender.GetType(), qe);
            }

            // The replacement is inserted after sender before sender is deleted, so the After
            // position still has its anchor; deleteditem lets FindChangedItem report the removed
            // item.
            ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.After(sender), newstructitem));

            deleteditem = sender;
            ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdDeleteItem(sender));

            adap = new QueryEditorAdapter(this, Structure);
            IList<QueryParameter> parameters = adap.DeconstructParameters(GetChildrenForChildrenType(typeof(ParametersRootItem), GetRootItem()) as ParametersRootItem);
            Structure.Parameters = parameters;
           

            // The refresh starts at the first item of sender's type on the replacement's
            // first-child chain, which may be the replacement itself.
            if (ExistChildrenForChildrenTypeInDeep(sender.GetType(), newstructitem))
            {
                RefreshTree(GetChildrenForChildrenTypeInDeep(sender.GetType(), newstructitem), true);            
            }
            else
            {
            RefreshTree(newstructitem, true);
            }
            
            // selecteditempropagatedata is reset to false on every pass, so each business element
            // or Agg child gets the first business element on its first-child chain refreshed;
            // that chain must contain one.
            bool selecteditempropagatedata = false;
            foreach (StructItem child in newstructitem.Items)
            {
                if (!selecteditempropagatedata)
                {
                if ((child is BusinessElementItem || child is AggRootItem))
                        RefreshTree(GetChildrenForChildrenTypeInDeep(typeof(BusinessElementItem), child), true);
                }
                selecteditempropagatedata = false;
            }            

            // The collapse stops at the replacement.
            m_selected_item = newstructitem;
            CollapseAllBranchNodeMain(newstructitem);

            base.EndUpdate();
            this.EndMacroCommand();

        }

        private void OnQueryElementChangedHandler_BEItem(BusinessElementItem sender, QueryElement qe)
        {
            OnQueryElementChangedHandler(sender, qe);
        }

        private void OnQueryElementChangedHandler_FilterItem(FilterItem sender, QueryElement qe)
        {
            OnQueryElementChangedHandler(sender, qe);
        }


        /// <summary>
        /// Same replacement as OnQueryElementChangedHandler for order items, followed by a direct
        /// update of their labels.
        /// </summary>
        private void OnQueryElementChangedHandler_OrderByItem(OrderByItem sender, QueryElement qe)
        {

            base.BeginMacroCommand("");
            base.BeginUpdate();


            StructItem newstructitem;
           

            bool domerge = true;
            if ((sender.Data as QueryElement).Attribute != null)
                SetDummyAttribute(sender as OrderByItem, qe, ref domerge);

            QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
            if (domerge)
            {
                        QueryElement queryelementparent = (sender.Data as QueryElement).Merge(qe);
                        newstructitem = adap.ConstructQueryElement(sender.GetType(), queryelementparent);
            }
            else
            {
                        newstructitem = adap.ConstructQueryElement(sender.GetType(), qe);
            }

            ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.After(sender), newstructitem));
            deleteditem = sender;
            ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdDeleteItem(sender));


            // RefreshTree does not handle the OrderByItem kind, so the name and description tags
            // are computed here, without a context element, and copied to Name and Description
            // while those are still defaults.
            string name = "";
            string dsc = "";
            name = (newstructitem as global::Jalnora.GXplorer.UI.QueryEditor.Items.OrderByItem).CalculateTag(null, true, false);
            dsc = (newstructitem as global::Jalnora.GXplorer.UI.QueryEditor.Items.OrderByItem).CalculateTag(null, false, false);
            
            
            (newstructitem.Data as QueryElement).DefaultName = name;
            if ((newstructitem.Data as QueryElement).IsNameDefault)
            {
                (newstructitem.Data as QueryElement).Name = (newstructitem.Data as QueryElement).DefaultName;
            }

            (newstructitem.Data as QueryElement).DefaultDescription = dsc;
            if ((newstructitem.Data as QueryElement).IsDescriptionDefault)
            {
                (newstructitem.Data as QueryElement).Description = (newstructitem.Data as QueryElement).DefaultDescription;
            }
            
            // The order item's handlers are detached while its cells are written;
            // ExecuteSetDescription is set just before the Description cell, in the same order
            // RefreshTree uses.
            UnSubscribeEvents(newstructitem as OrderByItem);
            newstructitem.Cells["Name"].Value = name;
            (newstructitem.Data as QueryElement).ExecuteSetDescription = true;
            newstructitem.Cells["Description"].Value = (newstructitem.Data as QueryElement).Description ;
            SubscribeEvents(newstructitem as OrderByItem);

            base.EndUpdate();
            this.EndMacroCommand();
        }

        /// <summary>
        /// Reshapes an element's children when its filter type changes between id_List, id_Ranges
        /// and other values, in one macro with updates suspended.
        /// </summary>
        private void FilterTypeChange(StructItem sender, PropertyValueChangedArgs e)
        {
            base.BeginMacroCommand("");
            base.BeginUpdate();

            // With a filter group already present, the new list or range container goes into that
            // group and the element's own FilterType returns to id_None; a ValueRoot left directly
            // under the element is then removed.
            if (ExistChildrenForChildrenType(typeof(FilterGroupItem), sender))
            {
                //Range OR Value
                if (e.Value.ToString() == "id_Ranges")
                {
                    base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(
                        StructPosition.LastChildOf(GetChildrenForChildrenType(typeof(FilterGroupItem), sender)),
                        new RangeCollectionItem(this)));
                    (sender.Data as QueryElement).FilterType = "id_None";
                }

                if (e.Value.ToString() == "id_List")
                {
                    base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(
                        StructPosition.LastChildOf(GetChildrenForChildrenType(typeof(FilterGroupItem), sender)),
                        new ValueRoot(this)));
                    (sender.Data as QueryElement).FilterType = "id_None";
                }

                if (ExistChildrenForChildrenType(typeof(ValueRoot), sender))
                {
                    base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdDeleteItem(
                         GetChildrenForChildrenType(typeof(ValueRoot), sender)));
                }
                                 
                if (ExistChildrenForChildrenType(typeof(RangeCollectionItem), sender))
                {
                    base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(
                        StructPosition.LastChildOf(sender),
                        new RangeCollectionItem(this)));
                }
            }
            else if (e.OldValue.ToString() == "id_List")
                {
                    //Delete ValueRoot
                    if (ExistChildrenForChildrenType(typeof(ValueRoot), sender))
                    {
                        // Without a filter group, leaving id_List removes the element's ValueRoot,
                        // and moving to id_Ranges then appends a RangeCollectionItem; e.OldValue
                        // is read with ToString here, so the event must supply it.
                        base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdDeleteItem(
                            GetChildrenForChildrenType(typeof(ValueRoot), sender)));
                    }

                    if (e.Value.ToString() == "id_Ranges")
                    {
                        base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(
                        StructPosition.LastChildOf(sender), new RangeCollectionItem(this)));
                    }
                }
                else if (e.OldValue.ToString() == "id_Ranges")
                {
                        //Delete RangeCollection
                        if (ExistChildrenForChildrenType(typeof(RangeCollectionItem), sender))
                        {
                            // Leaving id_Ranges removes the RangeCollectionItem and appends a
                            // ValueRoot when the new type is id_List.
                            base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdDeleteItem(
                                 GetChildrenForChildrenType(typeof(RangeCollectionItem), sender)));
                        }


                        if (e.Value.ToString() == "id_List")
                        {
                            base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(
                                StructPosition.LastChildOf(sender), new ValueRoot(this)));
                        }
                }
                else //Insert ValueRoot or RangeCollection
                {
                    // Coming from any other type, only the container for the new type is appended;
                    // a change to a value other than id_List or id_Ranges adds nothing.
                    if (e.Value.ToString() == "id_List")
                    {
                        base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(
                        StructPosition.LastChildOf(sender), new ValueRoot(this)));
                    }
                    if (e.Value.ToString() == "id_Ranges")
                    {
                        base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(
                        StructPosition.LastChildOf(sender), new RangeCollectionItem(this)));
                    }                        
                }

            base.EndUpdate();
            this.EndMacroCommand();

        }
        /// <summary>
        /// Collapses upward from every leaf under node, then clears m_selected_item and
        /// m_executedinsertaggregation, so those fields shape a single pass only.
        /// </summary>
        private void CollapseAllBranchNodeMain(StructItem node)
        {
            ColapseAllBranchNode(node);
            this.m_selected_item = null;
            this.m_executedinsertaggregation = false;
        }

        /// <summary>
        /// Descends to each leaf and lets ColapseNode work upward from it.
        /// </summary>
        private void ColapseAllBranchNode(StructItem node)
        {
            if (node.Items.Count > 0)
            {
                foreach (StructItem item in node.Items)
                {
                    ColapseAllBranchNode(item);
                }
            }
            else
            {
                ColapseNode(node);
            }
        }

        /// <summary>
        /// Acts only on nodes that have a grandparent. A node whose grandparent is the root, or the
        /// node held in m_selected_item, is collapsed and the climb stops; after an aggregation
        /// insert its parent is collapsed too, unless that parent is the business element section.
        /// Any other node is collapsed and the climb continues at its parent. For a leaf three
        /// levels below a first-level element, the leaf, its parent, its grandparent and then that
        /// element are collapsed.
        /// </summary>
        private void ColapseNode(StructItem node)
        {
            if ((node.Parent != null) && (node.Parent.Parent != null))
            {
                if (node.Parent.Parent.IsRoot() || ((m_selected_item != null) && (node == m_selected_item)))
                {
                    node.CollapseNode();
                    if (this.m_executedinsertaggregation && !(node.Parent is Jalnora.GXplorer.UI.QueryEditor.Items.BusinessElementRootItem))
                    {
                        node.Parent.CollapseNode();
                    }
                }
                else
                {
                    node.CollapseNode();
                    ColapseNode(node.Parent);
                }
            }
        }

        private void ChangeAggNode_FunctionType(AggRootItem sender, string newfunctiontype)
        {
            // Setting the function type to Aggregation keeps the wrapper; any other value unwraps
            // it.
            if (newfunctiontype.ToLower() != "Aggregation".ToLower())
            {

                
                base.BeginMacroCommand("");
                base.BeginUpdate();

                //Get BusinessElementItem Or AggRootItem
                StructItem structbusinesselement = GetBusinessElementItemOrAggItem(sender.Items[0]);
                (structbusinesselement.Data as QueryElement).IsTreeFirstLevel = (sender.Data as QueryElement).IsTreeFirstLevel;

                // The inner element takes the wrapper's place in the model: a business element
                // parent links to it directly; otherwise its parent link is cleared.
                if (sender.Parent is BusinessElementItem)
                {
                    (sender.Parent.Data as QueryElement).AggregatedQueryElement = (structbusinesselement.Data as QueryElement);
                }
                else
                {
                    (structbusinesselement.Data as QueryElement).Parent = null;
                }
                // User-typed names and descriptions on the wrapper pass to the inner element,
                // which is the inverse of what CreateAggNode does.
                if ((sender.Data as QueryElement).IsNameDefault == false)
                {
                    (structbusinesselement.Data as QueryElement).IsNameDefault = false;
                    (structbusinesselement.Data as QueryElement).Name = (sender.Data as QueryElement).Name;
                }

                if ((sender.Data as QueryElement).IsDescriptionDefault == false)
                {
                    (structbusinesselement.Data as QueryElement).IsDescriptionDefault = false;
                    (structbusinesselement.Data as QueryElement).Description = (sender.Data as QueryElement).Description;
                }


                // The inner item is moved after the wrapper before the wrapper is deleted, so it
                // is already outside the wrapper when the delete runs.
                ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdRepositionItem(
                   structbusinesselement, StructPosition.After(sender)));

                deleteditem = sender;

                ExecuteCommand(
                  new Jalnora.Common.Controls.Editors.Commands.CmdDeleteItem(sender));


                QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
                IList<QueryParameter> parameters = adap.DeconstructParameters(GetChildrenForChildrenType(typeof(ParametersRootItem), GetRootItem()) as ParametersRootItem);
                Structure.Parameters = parameters;

                RefreshTree(structbusinesselement, true);

                m_selected_item = structbusinesselement;
                CollapseAllBranchNodeMain(structbusinesselement);

                base.EndUpdate();
                this.EndMacroCommand();
            }
        }
        /// <summary>
        /// A null value is a reset: the axis goes to Data when the element's data is shown in the
        /// properties dialog, and to Row otherwise, and the format is told with a first argument of
        /// true. A real change is passed on with false; e.OldValue is read without a null check, so
        /// the event must carry it.
        /// </summary>
        private void OnAxisChangeHandler_AggItem(AggRootItem sender, PropertyValueChangedArgs e)
        {
            if (e.Value == null)
            {
                if ((sender.Data as QueryElement).IsDataInPropertiesDialog())
                {
                    (sender.Data as QueryElement).SetPropertyValue("QueryElementAxisType", global::Jalnora.Elderen.Common.Properties.QueryElementFormat_Axis.Data.ToString());
                    (sender.Data as QueryElement).Format.OnAxisChange(true, global::Jalnora.Elderen.Common.Properties.QueryElementFormat_Axis.Data.ToString());
                }
                else
                {
                    (sender.Data as QueryElement).SetPropertyValue("QueryElementAxisType", global::Jalnora.Elderen.Common.Properties.QueryElementFormat_Axis.Row.ToString());
                    (sender.Data as QueryElement).Format.OnAxisChange(true, global::Jalnora.Elderen.Common.Properties.QueryElementFormat_Axis.Row.ToString());
                }
            }
            else if (e.Value.ToString() != e.OldValue.ToString())
            {
                (sender.Data as QueryElement).Format.OnAxisChange(false, e.Value.ToString());
            }
        }

        /// <summary>
        /// A reset sets the order type to None. A change, including one from no previous value, is
        /// passed to the format.
        /// </summary>
        private void OnOrderTypeChangeHandler_AggItem(AggRootItem sender, PropertyValueChangedArgs e)
        {
            if (e.Value == null)
            {
                (sender.Data as QueryElement).SetPropertyValue("QueryElementOrderType", global::Jalnora.Elderen.Common.Properties.QueryElementFormat_OrderType.None.ToString());
                (sender.Data as QueryElement).Format.OnOrderTypeChange(global::Jalnora.Elderen.Common.Properties.QueryElementFormat_OrderType.None.ToString());
            }
            else if (e.OldValue == null || e.Value.ToString() != e.OldValue.ToString())
            {
                (sender.Data as QueryElement).Format.OnOrderTypeChange(e.Value.ToString());
            }
        }

        /// <summary>
        /// A reset sets ExpandAllValues; a change, including one from no previous value, is passed
        /// to the format.
        /// </summary>
        private void OnExpandCollapseChangeHandler_AggItem(AggRootItem sender, PropertyValueChangedArgs e)
        {
            if (e.Value == null)
            {
                (sender.Data as QueryElement).SetPropertyValue("QueryElementExpandCollapse", global::Jalnora.Elderen.Common.Properties.QueryElementFormat_ExpandCollapse.ExpandAllValues.ToString());
                (sender.Data as QueryElement).Format.OnExpandCollapseChange(global::Jalnora.Elderen.Common.Properties.QueryElementFormat_ExpandCollapse.ExpandAllValues.ToString());
            }
            else if (e.OldValue == null || e.Value.ToString() != e.OldValue.ToString())
            {
                (sender.Data as QueryElement).Format.OnExpandCollapseChange(e.Value.ToString());
            }
        }

        /// <summary>
        /// A reset sets ShowAllValues; a change, including one from no previous value, is passed to
        /// the format.
        /// </summary>
        private void OnFormatFilterTypeChangeHandler_AggItem(AggRootItem sender, PropertyValueChangedArgs e)
        {
            if (e.Value == null)
            {
                (sender.Data as QueryElement).SetPropertyValue("QueryElementFormatFilterType", global::Jalnora.Elderen.Common.Properties.QueryElementFormat_FilterType.ShowAllValues.ToString());
                (sender.Data as QueryElement).Format.OnFilterTypeChange(global::Jalnora.Elderen.Common.Properties.QueryElementFormat_FilterType.ShowAllValues.ToString());
            }
            else if (e.OldValue == null || e.Value.ToString() != e.OldValue.ToString())
            {
                (sender.Data as QueryElement).Format.OnFilterTypeChange(e.Value.ToString());
            }
        }



        /// <summary>
        /// Same rules as OnAxisChangeHandler_AggItem, for business element items.
        /// </summary>
        private void OnAxisChangeHandler_BEItem(BusinessElementItem sender, PropertyValueChangedArgs e)
        {
            if (e.Value == null)
            {
                if ((sender.Data as QueryElement).IsDataInPropertiesDialog())
                {
                    (sender.Data as QueryElement).SetPropertyValue("QueryElementAxisType", global::Jalnora.Elderen.Common.Properties.QueryElementFormat_Axis.Data.ToString());
                    (sender.Data as QueryElement).Format.OnAxisChange(true, global::Jalnora.Elderen.Common.Properties.QueryElementFormat_Axis.Data.ToString());
                }
                else
                {
                    (sender.Data as QueryElement).SetPropertyValue("QueryElementAxisType", global::Jalnora.Elderen.Common.Properties.QueryElementFormat_Axis.Row.ToString());
                    (sender.Data as QueryElement).Format.OnAxisChange(true, global::Jalnora.Elderen.Common.Properties.QueryElementFormat_Axis.Row.ToString());
                }
            }
            else if (e.Value.ToString() != e.OldValue.ToString())
            {
                (sender.Data as QueryElement).Format.OnAxisChange(false, e.Value.ToString());
            }
        }

        /// <summary>
        /// A reset sets ExpandAllValues; unlike the Agg version, a change needs a non-null
        /// e.OldValue.
        /// </summary>
        private void OnExpandCollapseChangeHandler_BEItem(BusinessElementItem sender, PropertyValueChangedArgs e)
        {
            if (e.Value == null)
            {
                (sender.Data as QueryElement).SetPropertyValue("QueryElementExpandCollapse", global::Jalnora.Elderen.Common.Properties.QueryElementFormat_ExpandCollapse.ExpandAllValues.ToString());
                (sender.Data as QueryElement).Format.OnExpandCollapseChange(global::Jalnora.Elderen.Common.Properties.QueryElementFormat_ExpandCollapse.ExpandAllValues.ToString());
            }
            else if (e.Value.ToString() != e.OldValue.ToString())
            {
                (sender.Data as QueryElement).Format.OnExpandCollapseChange(e.Value.ToString());
            }
        }


        /// <summary>
        /// A reset sets subtotals to Yes; a change needs a non-null e.OldValue.
        /// </summary>
        private void OnSubtotalsChangeHandler_BEItem(BusinessElementItem sender, PropertyValueChangedArgs e)
        {
            if (e.Value == null)
            {
                (sender.Data as QueryElement).SetPropertyValue("QueryElementFormatSubtotals", global::Jalnora.Elderen.Common.Properties.QueryElementFormat_Visibility.Yes.ToString());
                (sender.Data as QueryElement).Format.OnPropertySubtotalsValueChange(global::Jalnora.Elderen.Common.Properties.QueryElementFormat_Visibility.Yes.ToString());
            }
            else if (e.Value.ToString() != e.OldValue.ToString())
            {
                (sender.Data as QueryElement).Format.OnPropertySubtotalsValueChange(e.Value.ToString());
            }
        }
       

        /// <summary>
        /// A reset sets ShowAllValues; a change needs a non-null e.OldValue.
        /// </summary>
        private void OnFormatFilterTypeChangeHandler_BEItem(BusinessElementItem sender, PropertyValueChangedArgs e)
        {
            if (e.Value == null)
            {
                (sender.Data as QueryElement).SetPropertyValue("QueryElementFormatFilterType", global::Jalnora.Elderen.Common.Properties.QueryElementFormat_FilterType.ShowAllValues.ToString());
                (sender.Data as QueryElement).Format.OnFilterTypeChange(global::Jalnora.Elderen.Common.Properties.QueryElementFormat_FilterType.ShowAllValues.ToString());
            }
            else if (e.Value.ToString() != e.OldValue.ToString())
            {
                (sender.Data as QueryElement).Format.OnFilterTypeChange(e.Value.ToString());
            }
        }

        /// <summary>
        /// A reset sets the order type to None; a change, including one from no previous value, is
        /// passed to the format.
        /// </summary>
        private void OnOrderTypeChangeHandler_BEItem(BusinessElementItem sender, PropertyValueChangedArgs e)
        {
            if (e.Value == null)
            {
                (sender.Data as QueryElement).SetPropertyValue("QueryElementOrderType", global::Jalnora.Elderen.Common.Properties.QueryElementFormat_OrderType.None.ToString());
                (sender.Data as QueryElement).Format.OnOrderTypeChange(global::Jalnora.Elderen.Common.Properties.QueryElementFormat_OrderType.None.ToString());
            }
            else if(e.OldValue == null || e.Value.ToString() != e.OldValue.ToString())
            {
                (sender.Data as QueryElement).Format.OnOrderTypeChange(e.Value.ToString());
            }
        }



        
        /// <summary>
        /// A null function type is treated as None, which unwraps the Agg item.
        /// </summary>
        private void FunctionTypeChanged_AggItem(AggRootItem sender, PropertyValueChangedArgs e)
        {
            if (e.Value == null)
                ChangeAggNode_FunctionType(sender, "None");
            else
                ChangeAggNode_FunctionType(sender, e.Value.ToString());
            
          }

        /// <summary>
        /// Left empty, so filter item function type changes trigger nothing here.
        /// </summary>
        private void FunctionTypeChanged_FilterItem(FilterItem sender, PropertyValueChangedArgs e)
        {

        }

        /// <summary>
        /// Left empty, so order item function type changes trigger nothing here.
        /// </summary>
        private void FunctionTypeChanged_OrderByItem(OrderByItem sender, PropertyValueChangedArgs e)
        {

        }


        /// <summary>
        /// Changes an Agg item's aggregation type and keeps its AggregatedBy child in step with it,
        /// in one macro with updates suspended, then refreshes and collapses the item.
        /// </summary>
        private void ChangeAggNode_AggregationType(AggRootItem sender, string newaggregationtype)
        {
            base.BeginMacroCommand("");
            base.BeginUpdate();

            // The AggregatedBy child follows the Avg type. When the FunctionType text is Sum and
            // the target is Avg, one is added. Otherwise a Sum or Count target removes any
            // existing child, and any other target adds one if missing. For example, Count to Avg
            // adds the child and Avg to Count removes it.
            if ((sender.Data as QueryElement).FunctionType.ToLower() == QueryElementAggregationType.Sum.ToString().ToLower())
            {
                if (newaggregationtype.ToLower() == QueryElementAggregationType.Avg.ToString().ToLower())
                {
                    AggregatedByRootItem aggbyitem = new AggregatedByRootItem(this);
                    ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(sender), aggbyitem));
                }
            }
            else
            {
                if (newaggregationtype.ToLower() == QueryElementAggregationType.Sum.ToString().ToLower())
                {
                    if (ExistChildrenForChildrenType(typeof(AggregatedByRootItem), sender))
                    {
                        ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdDeleteItem(GetChildrenForChildrenType(typeof(AggregatedByRootItem), sender)));
                    }
                }
                else if (newaggregationtype.ToLower() == QueryElementAggregationType.Count.ToString().ToLower())
                {
                    if (ExistChildrenForChildrenType(typeof(AggregatedByRootItem), sender))
                    {
                        ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdDeleteItem(GetChildrenForChildrenType(typeof(AggregatedByRootItem), sender)));
                    }
                }
                else if (!(ExistChildrenForChildrenType(typeof(AggregatedByRootItem), sender)))
                {
                    AggregatedByRootItem aggbyitem = new AggregatedByRootItem(this);
                    ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.LastChildOf(sender), aggbyitem));
                }
            }
            
            // The handler is detached while the type is written, so AggregationTypeChanged_AggItem
            // does not run for this write.
            sender.OnAggregationTypeChanged -= new AggRootItem.AggregationTypeChanged(AggregationTypeChanged_AggItem);
            (sender.Data as QueryElement).SetAggregationType(newaggregationtype);

            

            sender.OnAggregationTypeChanged += new AggRootItem.AggregationTypeChanged(AggregationTypeChanged_AggItem);

            QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
            IList<QueryParameter> parameters = adap.DeconstructParameters(GetChildrenForChildrenType(typeof(ParametersRootItem), GetRootItem()) as ParametersRootItem);
            Structure.Parameters = parameters;

            RefreshTree(sender, true);

            m_selected_item = sender;
            CollapseAllBranchNodeMain(sender);
            
            base.EndUpdate();
            this.EndMacroCommand();
        }


        /// <summary>
        /// Left empty, so filter item aggregation changes trigger nothing here.
        /// </summary>
        private void AggregationTypeChanged_FilterItem(FilterItem sender, PropertyValueChangedArgs e)
        {

        }

        /// <summary>
        /// Left empty, so order item aggregation changes trigger nothing here.
        /// </summary>
        private void AggregationTypeChanged_OrderByItem(OrderByItem sender, PropertyValueChangedArgs e)
        {

        }
        /// <summary>
        /// A reset picks Sum when the aggregated element is numeric and Count otherwise.
        /// </summary>
        private void AggregationTypeChanged_AggItem(AggRootItem sender, PropertyValueChangedArgs e)
        {
            if (e.Value == null)
            {
                if ((sender.Data as QueryElement).AggregatedQueryElement.IsNumericType())
                    ChangeAggNode_AggregationType(sender, QueryElementAggregationType.Sum.ToString());
                else
                    ChangeAggNode_AggregationType(sender, QueryElementAggregationType.Count.ToString());
            }
            else
            {
                ChangeAggNode_AggregationType(sender, e.Value.ToString());
            }
        }

        /// <summary>
        /// Rebuilds parameters and refreshes from the group. sender is itself a FilterGroupItem, so
        /// the deep lookup returns sender at once.
        /// </summary>
        private void OnLogicalOperatorChanged(FilterGroupItem sender, PropertyValueChangedArgs e)
        {
            QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
            IList<QueryParameter> parameters = adap.DeconstructParameters(GetChildrenForChildrenType(typeof(ParametersRootItem), GetRootItem()) as ParametersRootItem);
            Structure.Parameters = parameters;

            RefreshTree(GetChildrenForChildrenTypeInDeep(sender.GetType(), sender), true);
        }

        /// <summary>
        /// Boolean parameter values are stored as trimmed lower-case text, so " True " becomes
        /// "true". The handler is detached for that write so it does not run on its own assignment,
        /// and e.Value must be non-null.
        /// </summary>
        private void OnParameterValueChanged(Items.ParamterItem paramitem, PropertyValueChangedArgs e)
        {
            if ((paramitem.Data as QueryParameter).Type == global::Jalnora.Elderen.Common.eDBType.BOOLEAN)
            {
                paramitem.OnParameterValueChanged -= new ParamterItem.ParameterValueChanged(OnParameterValueChanged);
                (paramitem.Data as QueryParameter).Value=e.Value.ToString().ToLower().Trim();
                paramitem.OnParameterValueChanged += new ParamterItem.ParameterValueChanged(OnParameterValueChanged);
            }
        }

        //INTERVAL comparisons only has two component(Value1 and Value2) all other operator only have one
        private void RangeOperatorChange(RangeItem sender, PropertyValueChangedArgs e)
        {
            // Each flag is true when the operator id is one of the four interval ids; both e.Value
            // and e.OldValue must be non-null.
            bool intervalcurrent = e.Value.ToString() == "id_INTERVAL1" || e.Value.ToString() == "id_INTERVAL2" || e.Value.ToString() == "id_INTERVAL3" || e.Value.ToString() == "id_INTERVAL4";
            bool intervaloldvalue = e.OldValue.ToString() == "id_INTERVAL1" || e.OldValue.ToString() == "id_INTERVAL2" || e.OldValue.ToString() == "id_INTERVAL3" || e.OldValue.ToString() == "id_INTERVAL4";

            // Only leaving an interval removes a value. The first ValueItem directly under the
            // range is deleted, and one must exist. Entering an interval adds nothing here.
            if (intervaloldvalue == true && intervalcurrent == false)
            {
                //Delete ValueItem(Second Value)
                StructItem deleteitem = GetChildrenForChildrenType(typeof(Items.ValueItem), sender);
                base.ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdDeleteItem(
                    deleteitem));
            }
        }
        /// <summary>
        /// Left empty, so range definition changes trigger nothing here.
        /// </summary>
        private void OnRangeDefinitionChange(RangeItem sender, QueryRange newrange)
        {
            return;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Follows only the chain of first children, comparing exact types; true when item or an
        /// item on that chain has childtype.
        /// </summary>
        internal static bool ExistChildrenForChildrenTypeInDeep(Type childtype, StructItem item)
        {
            if (item.GetType() == childtype)
                return true;
            
            if (item.Items.Count == 0)
                return false;

            return ExistChildrenForChildrenTypeInDeep(childtype, item.Items[0]);
        }

        /// <summary>
        /// Same walk as ExistChildrenForChildrenTypeInDeep, but returns the item. There is no leaf
        /// check, so a match must exist on the chain.
        /// </summary>
        internal static StructItem GetChildrenForChildrenTypeInDeep(Type childtype, StructItem item)
        {
            if (item.GetType() == childtype)
                return item;

            return GetChildrenForChildrenTypeInDeep(childtype, item.Items[0]);
        }

        /// <summary>
        /// Returns the first direct child whose exact type is childtype. The loop has no bound
        /// check, so such a child must exist; callers test with ExistChildrenForChildrenType first
        /// or rely on the tree shape, such as the ParametersRootItem under the root.
        /// </summary>
        internal static StructItem GetChildrenForChildrenType(Type childtype, StructItem parent)
        {
            bool exit = false;
            int exti = 0;
            while (!exit)
            {
                exit = parent.Items[exti].GetType() == childtype;
                if (!exit)
                    exti++;
            }

            return parent.Items[exti];
        }

        /// <summary>
        /// True when some direct child has exactly childtype; the loop stops at the first match or
        /// at the end of Items.
        /// </summary>
        internal static bool ExistChildrenForChildrenType(Type childtype, StructItem parent)
        {
            bool exit = false;
            int exti = 0;
            while (!exit && exti < parent.Items.Count)
            {
                exit = parent.Items[exti].GetType() == childtype;
                exti++;
            }

            return exit;
        }
        /// <summary>
        /// Nearest strict ancestor that is an Agg or business element item, or null once an item
        /// without a parent is reached.
        /// </summary>
        internal static StructItem GetAggRootItemOrBusinessElementParent(StructItem item)
        {
            if (item.Parent == null)
                return null;

            if (item.Parent is AggRootItem || item.Parent is BusinessElementItem)
                return item.Parent;
               

            return GetAggRootItemOrBusinessElementParent(item.Parent);
        }

        #endregion

        #region Utils

        /// <summary>
        /// Reports whether stroperator occurs, ignoring case, at a point where the brackets before
        /// it balance, that is, outside any round (curvequot) or square bracket pair. Occurrences
        /// are tested in turn until one balances. For "(a=b)=c" with "=" and round brackets, the
        /// first "=" at index 2 has one bracket open, while the second at index 5 has none, so the
        /// result is true.
        /// </summary>
        public static bool ContainsOperatorEqualQuot(string condition, string stroperator, bool curvequot)
        {
            int posinit = 0;
            int posnext;
            //Mientras tengo Operadores
            bool eqcurvequot=false;
            string conditionaux = condition;
            if (condition.ToLower().Contains( stroperator.ToLower()))
            {
                posinit = condition.ToLower().IndexOf(stroperator.ToLower());            
                eqcurvequot = EqualQuotNumber(condition, posinit, curvequot);
                conditionaux = conditionaux.Substring(posinit + stroperator.Length, conditionaux.Length - stroperator.Length - posinit);
                // posinit keeps the absolute position of the current occurrence in condition,
                // while conditionaux holds only the text after it.
                while (conditionaux.ToLower().Contains(stroperator.ToLower()) && !eqcurvequot)
                {            
                    posnext = conditionaux.ToLower().IndexOf(stroperator.ToLower());
                    posinit = posinit + posnext + stroperator.Length;
                    eqcurvequot = EqualQuotNumber(condition, posinit, curvequot);
                    conditionaux = conditionaux.Substring(posnext + stroperator.Length, conditionaux.Length - stroperator.Length - posnext);
                }
            }
            else
                return false;

            return eqcurvequot;
        }

        /// <summary>
        /// Counts opening minus closing brackets in cnd from index 0 through max, inclusive;
        /// curvequot picks round brackets, otherwise square ones, and a max past the end is clamped
        /// to the last index. For "(a=b" with max 2 the count is 1, so the result is false.
        /// </summary>
        private static bool EqualQuotNumber(string cnd, int max,bool curvequot)
        {
            int num = 0;
            if (max >= cnd.Length)
                max = cnd.Length - 1;
            
            for (int i=0; i <= max; i++)
            {
                if (curvequot)
                {
                    if (cnd[i] == '(')
                        num++;
                    if (cnd[i] == ')')
                        num--;
                }
                else
                {
                    if (cnd[i] == '[')
                        num++;
                    if (cnd[i] == ']')
                        num--;
                }
            }
            return num == 0;
        }

        /// <summary>
        /// Same search as ContainsOperatorEqualQuot, but returns the index of the first balanced
        /// occurrence, 5 for "(a=b)=c"; if none balances, the index of the last occurrence. With no
        /// occurrence, IndexOf gives -1, the balance test over an empty range passes, and -1 is
        /// returned, provided stroperator is no longer than condition.
        /// </summary>
        public static int GetPositionOperatorEqualQuot(string condition, string stroperator, bool curvequot)
        {
            int posinit = 0;
            int posnext;
            //Mientras tengo Operadores
            bool eqcurvequot = false;
            string conditionaux = condition;
            
            posinit = condition.ToLower().IndexOf(stroperator.ToLower());
            eqcurvequot = EqualQuotNumber(condition, posinit, curvequot);
            conditionaux = conditionaux.Substring(posinit + stroperator.Length, conditionaux.Length - stroperator.Length - posinit);
            while (conditionaux.ToLower().Contains(stroperator.ToLower()) && !eqcurvequot)
            {
                posnext = conditionaux.ToLower().IndexOf(stroperator.ToLower());
                posinit = posinit + posnext + stroperator.Length;
                eqcurvequot = EqualQuotNumber(condition, posinit, curvequot);
                conditionaux = conditionaux.Substring(posnext + stroperator.Length, conditionaux.Length - stroperator.Length - posnext);
            }

            return posinit;
        }

        /// <summary>
        /// Number of direct children whose exact type is childtype.
        /// </summary>
        public int NumberOfChildrenForChildrenType(Type childtype, StructItem parent)
        {
            int num = 0;

            for (int i = 0; i < parent.Items.Count; i++)
            {
                if (parent.Items[i].GetType() == childtype)
                    num++;
            }

            return num;
        }

        /// <summary>
        /// Index of sender among its parent's items; sender must have a parent and be in its Items,
        /// as the loop has no bound check.
        /// </summary>
        private int GetPositionForSender(StructItem sender)
        {
            StructItem parentitem = sender.Parent;
            bool exit = false;
            int exti = 0;
            while (!exit)
            {
                exit = parentitem.Items[exti] == (StructItem)sender;
                if (!exit)
                    exti++;
            }

            return exti;
        }

        /// <summary>
        /// Follows first children until it reaches an item whose exact type is BusinessElementItem
        /// or AggRootItem; such an item must exist on that chain.
        /// </summary>
        private StructItem GetBusinessElementItemOrAggItem(StructItem item)
        {
            if ((item.GetType() == typeof(BusinessElementItem)) || (item.GetType() == typeof(AggRootItem)))
                return item;
            else
                return GetBusinessElementItemOrAggItem(item.Items[0]);
        }

        /// <summary>
        /// Sets IsNodeChildOfFiltersNode on the item's QueryElement. It is true only when a filter
        /// group lies above the item and the nearest filter group, value list or range at or above
        /// it is that filter group itself, so elements inside a ValueRoot or RangeItem get false.
        /// </summary>
        private void UpdateIsNodeChildOfFiltersNode(StructItem item)
        {            
            if (item != null || item is BusinessElementItem || item is AggRootItem)
            {
                if (IsItemChildOfFilterGroup(item))
                {
                    if (GetFirstParentFilterGroupValues(item) is FilterGroupItem)
                    {
                        (item.Data as QueryElement).IsNodeChildOfFiltersNode = true;
                    }
                    else
                    {
                        (item.Data as QueryElement).IsNodeChildOfFiltersNode = false;
                    }
                }
                else
                {
                    (item.Data as QueryElement).IsNodeChildOfFiltersNode = false;
                }
            }
        }

        /// <summary>
        /// Writes the range's text form into its Name cell; items that are not ranges are left
        /// alone.
        /// </summary>
        private void RefreshRange(StructItem item)
        {
            if (item != null)
            {
                if (item is RangeItem)
                {
                    item.Cells["Name"].Value = (item.Data as QueryRange).ConvertToString();
                }
            }
        }

        /// <summary>
        /// Counts first-level items under the business element section whose Index differs from
        /// current's and whose description matches dsc; each such item's Data must be a
        /// QueryElement.
        /// </summary>
        private int GetNumItemsWithEqualDsc(StructItem current, string dsc)
        {
            
            StructItem.StructChildItems items = GetRootItem().Items[0].Items;

            int num = 0;                        
            foreach (StructItem item in items)
            {
                // " By " and " BY " are treated alike, so "Count By Region" equals "Count BY
                // Region".
                if (((item.Data as QueryElement).Description.Replace(" By ", " BY ") == dsc.Replace(" By ", " BY "))
                       && item.Index != current.Index)
                {
                    num++;
                }
            }

            return num;
        }

        /// <summary>
        /// Returns whether RefreshTree should write dsc as the description, comparing the trailing
        /// number in brackets of dsc with that of the current description.
        /// </summary>
        private bool UpdateDescriptionTag(string dsc, StructItem item)
        {
            
            int newdscnumber = GetDescriptionNumber(dsc);
            int curdscnumber = GetDescriptionNumber((item.Data as QueryElement).Description);

            // When the current description has no number but dsc has one, dsc is taken only if
            // another first-level item shares the current description, or, for an aggregated
            // element, if the current description lacks "(" or its text before "(" differs from
            // the aggregation type description.
            if (curdscnumber == -1)
            {                
                if (newdscnumber != -1)
                    {
                        if ((GetNumItemsWithEqualDsc(item, (item.Data as QueryElement).Description) >= 1))
                            return true;

                        if ((item.Data as QueryElement).AggregatedQueryElement != null)
                        {
                            if (!(item.Data as QueryElement).Description.Contains("("))
                                return true;

                            string auxaggtype = (item.Data as QueryElement).AggregationTypeDescription.ToLower().Trim();
                            string dscaggtype = (item.Data as QueryElement).Description.Substring(0,(item.Data as QueryElement).Description.IndexOf("(")).ToLower().Trim();
                            if (auxaggtype == dscaggtype)
                                return false;
                            else
                                return true;

                        }
                        else
                            return false;
                    }
            
            }


            // In every other case dsc is taken when either text has no number, or when dsc's
            // number is one higher and the two texts match once that number is replaced by (-1).
            if (newdscnumber == -1 || curdscnumber == -1)
            {
                return true;
            }
            else
            {
                // For dsc "Total (2)" against "Total (1)", the replacement gives "Total (-1)" and
                // "Total (1)", which differ, so the result is false.
                if (newdscnumber == (curdscnumber + 1))
                {
                    string tempdsc = dsc.Replace("(" + newdscnumber.ToString() + ")", "(-1)");
                    string tempcurdsc = (item.Data as QueryElement).Description.Replace("(" + newdscnumber.ToString() + ")", "(-1)");

                    if(tempdsc == tempcurdsc)
                        return true;
                    
                }
            }
            return false;
        }

        /// <summary>
        /// Reads the integer inside the last pair of round brackets: "Total (3)" gives 3, and text
        /// without a bracket gives -1.
        /// </summary>
        private int GetDescriptionNumber(string tag)
        {
            if (tag.Contains("("))
            {
                string substag = tag.Substring(tag.LastIndexOf("(") + 1, (tag.Length - tag.LastIndexOf("(")) - 1);
                if (substag.Contains(")"))
                {
                    substag = substag.Substring(0, substag.LastIndexOf(")"));
                    // Bracket text that is not an integer, as in "Sum(Price)", falls through to
                    // -1.
                    try
                    {
                        return (Convert.ToInt32(substag));                        
                    }
                    catch (Exception)
                    {
                 
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Relabels item and climbs through its ancestors. Business element, Agg and filter item
        /// kinds get new default names and descriptions and rebuild Structure.Elements when the
        /// description is accepted. Above them, a ValueRoot or RangeItem can end the climb, and the
        /// business element section rebuilds elements and axes.
        /// </summary>
        private void RefreshTree(StructItem item, bool refreshvalues)
        {
            if ((item != null) && (item.Kind == ItemKind.BusinessElement || item.Kind == ItemKind.Agg || item.Kind == ItemKind.FilterItem))
            {
                
                // Attribute and QueryElement handlers are detached while labels are written and
                // reattached near the end of this branch.
                if (item.GetType() == typeof(BusinessElementItem))
                {
                    (item as BusinessElementItem).OnAttributeValueChanged -= new BusinessElementItem.AttributeValueChanged(AttributeValueChange_BEItem);
                    (item as BusinessElementItem).OnQueryElementChanged -= new BusinessElementItem.ChangeQueryElement(OnQueryElementChangedHandler_BEItem);
                }

                if (item.GetType() == typeof(FilterItem))
                {
                    (item as FilterItem).OnAttributeValueChanged -= new FilterItem.AttributeValueChanged(AttributeValueChange_FilterItem);
                    (item as FilterItem).OnQueryElementChanged -= new FilterItem.ChangeQueryElement(OnQueryElementChangedHandler_FilterItem);
                }


                if (item.GetType() == typeof(AggRootItem))
                {
                    (item as AggRootItem).OnQueryElementChanged -= new AggRootItem.ChangeQueryElement(OnQueryElementChangedHandler_AggItem);

                    // For an Agg item whose aggregated element is not itself aggregated, whose
                    // attribute type is none of CHARACTER, VARCHAR and the type value 257, and
                    // whose aggregation is Sum, the type is set to Count with the aggregation
                    // handler detached.
                    if ((((item.Data as QueryElement).AggregatedQueryElement.AggregatedQueryElement == null)) && ((item.Data as QueryElement).AggregatedQueryElement.Attribute.Type != Jalnora.Elderen.Common.eDBType.CHARACTER) && ((item.Data as QueryElement).AggregatedQueryElement.Attribute.Type != Jalnora.Elderen.Common.eDBType.VARCHAR) && ((int)(item.Data as QueryElement).AggregatedQueryElement.Attribute.Type != 257) && (((item.Data as QueryElement).AggregationType == QueryElementAggregationType.Sum)))
                    {
                        (item as AggRootItem).OnAggregationTypeChanged -= new AggRootItem.AggregationTypeChanged(AggregationTypeChanged_AggItem);
                        (item.Data as QueryElement).AggregationType = QueryElementAggregationType.Count;
                        (item as AggRootItem).OnAggregationTypeChanged += new AggRootItem.AggregationTypeChanged(AggregationTypeChanged_AggItem);
                    }
                }

                if (item is RangeItem)
                {
                    (item as RangeItem).OnRangeOperatorChange -= new RangeItem.RangeOperatorChange(RangeOperatorChange);
                    (item as RangeItem).OnRangeDefinitionChange -= new RangeItem.RangeDefinitionChange(OnRangeDefinitionChange);
                }

                string name = "";
                string dsc = "";
                if (item.Data is QueryElement)
                {
                        // Filter items under a global filter have no context element; others use
                        // the nearest Agg, business element or filter item above them.
                        if (item is FilterItem)
                        {
                            if (IsItemChildOfGlobalFilter(item))
                            {
                                name = (item as FilterItem).CalculateTag(null, true, true);
                                dsc = (item as FilterItem).CalculateTag(null, false, true);
                            }
                            else
                            {

                                name = (item as FilterItem).CalculateTag(GetFirstParentAggItemBEItemOrFilterItem(item.Parent) as QueryElementBaseItem, true, true);
                                dsc = (item as FilterItem).CalculateTag(GetFirstParentAggItemBEItemOrFilterItem(item.Parent) as QueryElementBaseItem, false, true);
                            }
                        }
                        else
                        {
                            name = (item as QueryElementBaseItem).CalculateTag(null, true, false);
                            dsc = (item as QueryElementBaseItem).CalculateTag(null, false, false);
                        }
                        
                        (item.Data as QueryElement).DefaultName = name;
                        // DefaultName is set on each refresh, and Name follows it only while
                        // IsNameDefault holds.
                        if ((item.Data as QueryElement).IsNameDefault)
                        {
                            (item.Data as QueryElement).Name = (item.Data as QueryElement).DefaultName;
                        }

                        // ValidateDescription may return different text from dsc;
                        // UpdateDescriptionTag decides whether that text is written.
                        string finaltag = (item as QueryElementBaseItem).ValidateDescription(dsc);

                        if (UpdateDescriptionTag(finaltag, item))
                        {
                            
                                                      
                            (item.Data as QueryElement).DefaultDescription = dsc;
                            if ((item.Data as QueryElement).IsDescriptionDefault)
                            {
                                (item.Data as QueryElement).Description = finaltag;
                            }
                            
                            // Cells are written only when the description is accepted;
                            // ExecuteSetDescription is set immediately before the Description cell
                            // is assigned.
                            item.Cells["Name"].Value = name;
                            
                            (item.Data as QueryElement).ExecuteSetDescription = true;
                            item.Cells["Description"].Value = (item.Data as QueryElement).Description;

                            // The element list is rebuilt from the root's first child, read as the
                            // business element section.
                            QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
                            IList<QueryElement> elements = adap.DeconstructQueryElements(GetRootItem().Items[0] as BusinessElementRootItem);
                            Structure.Elements = elements;
                        }
                        
                    
                }

                if (item is RangeItem)
                {
                    (item as RangeItem).OnRangeOperatorChange += new RangeItem.RangeOperatorChange(RangeOperatorChange);
                    (item as RangeItem).OnRangeDefinitionChange += new RangeItem.RangeDefinitionChange(OnRangeDefinitionChange);
                }

                if (item.GetType() == typeof(BusinessElementItem))
                {
                    (item as BusinessElementItem).OnAttributeValueChanged += new BusinessElementItem.AttributeValueChanged(AttributeValueChange_BEItem);
                    (item as BusinessElementItem).OnQueryElementChanged += new BusinessElementItem.ChangeQueryElement(OnQueryElementChangedHandler_BEItem);
                }

                if (item.GetType() == typeof(FilterItem))
                {
                    (item as FilterItem).OnAttributeValueChanged += new FilterItem.AttributeValueChanged(AttributeValueChange_FilterItem);
                    (item as FilterItem).OnQueryElementChanged += new FilterItem.ChangeQueryElement(OnQueryElementChangedHandler_FilterItem);
                }

                if (item.GetType() == typeof(AggRootItem))
                {
                    (item as AggRootItem).OnQueryElementChanged += new AggRootItem.ChangeQueryElement(OnQueryElementChangedHandler_AggItem);                    
                }

                // The filters-node flag is recomputed from the item's current position on each
                // refresh.
                UpdateIsNodeChildOfFiltersNode(item);
                
                item.UpdateNode();
                
                // The climb continues through the ancestors, so a change deep inside an element
                // also relabels the elements that contain it.
                if (item.Parent != null)
                    RefreshTree(item.Parent, refreshvalues);
                
            }
            else
            {
                
                // Outside the element kinds, a ValueRoot or RangeItem reached with refreshvalues
                // redraws itself and the climb ends there.
                if ((item is ValueRoot) && refreshvalues)
                {
                    (item as ValueRoot).Refresh();
                    return;
                }

                if ((item is RangeItem) && refreshvalues)
                {
                    (item as RangeItem).Refresh();
                    return;
                }

                // At the business element section the element list is rebuilt and axes
                // reprocessed, and at the root item the climb ends; any other item passes the
                // refresh to its parent.
                if (item is BusinessElementRootItem || item.IsRoot())
                {
                    if (item is BusinessElementRootItem)
                    {
                        QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
                        IList<QueryElement> elements = adap.DeconstructQueryElements(item as BusinessElementRootItem);
                        Structure.Elements = elements;
                        // This will calculate what element goes on which axis. (In realtime)
                        Structure.ReprocessAllAxes();
                    }
                    
                }
                else
                {
                    RefreshTree(item.Parent, refreshvalues);
                }
            }
            
        }
                
        /// <summary>
        /// Adds every item without children under item to leaves, depth first; item itself is added
        /// only when it has no children.
        /// </summary>
        private void GetLeaves(StructItem item, ref IList<StructItem> leaves)

        {
            if (item.Items.Count == 0)
                leaves.Add(item);

            foreach (StructItem childitem in item.Items)
            {
                if (childitem.Items.Count == 0)
                    leaves.Add(childitem);
                else
                {
                    foreach (StructItem childchilditem in childitem.Items)
                    {
                        GetLeaves(childchilditem, ref leaves);
                    }
                }
            }
        }

        /// <summary>
        /// After a load, parameters are rebuilt once, then each business element or filter item
        /// leaf is refreshed up the tree and collapsed. Other leaves are skipped, and items with
        /// children are reached through the upward climb from their leaves.
        /// </summary>
        private void ConstructTree()
        {
            IList<StructItem> leaves =new List<StructItem>();

            GetLeaves(GetRootItem(), ref leaves);
            QueryEditorAdapter adapc = new QueryEditorAdapter(this, Structure);
            IList<QueryParameter> parameters = adapc.DeconstructParameters(GetChildrenForChildrenType(typeof(ParametersRootItem), GetRootItem()) as ParametersRootItem);
            Structure.Parameters = parameters;

            foreach (StructItem item in leaves)
            {
                if ((item is BusinessElementItem || item is FilterItem))
                {
                    RefreshTree(item, true);
                    CollapseAllBranchNodeMain(item);
                }
                
            }
        }

        /// <summary>
        /// Joins the names of the Attribute data of each child with commas: children A and B give
        /// ",A,B" and then "A,B" once the leading comma is cut; no children give an empty string.
        /// </summary>
        private string GetAggregatedByItems(AggregatedByRootItem aggbyitem)
        {
            string result = "";
            foreach (StructItem child in aggbyitem.Items)
            {
                result += "," + (child.Data as Attribute).Name;
            }

            if (result != "")
                return  result.Substring(1, result.Length - 1);
            else
                return "";

        }
        #endregion

        #region Updating From PartBase
        /// <summary>
        /// Climbs from child to the ancestor whose grandparent is the QueryRootItem, that is, the
        /// item directly under a section; such an ancestor must exist.
        /// </summary>
        protected StructItem GetStructItemFromQueryElementRoot(StructItem child)
        {
            if (child.Parent.Parent is QueryRootItem)
                return child;
            
            return GetStructItemFromQueryElementRoot(child.Parent);
            
        }

        /// <summary>
        /// When parent lies below a first-level item of a section other than parameters, that
        /// first-level item is rebuilt from the model and swapped in for the one shown.
        /// </summary>
        protected void UpdateStructureFromUIInterface(StructItem parent, StructItem child)
        {
            if (!(parent.Parent is QueryRootItem))
            {
                StructItem QueryElementRoot = GetStructItemFromQueryElementRoot(parent);

                if (!(QueryElementRoot.Parent is ParametersRootItem))
                {   
                    StructItem item = null;
                    if (QueryElementRoot is BusinessElementItem || (QueryElementRoot is AggRootItem))
                    {
                        QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);                        
                        QueryElement queryElement = adap.DeconstructQueryElement(QueryElementRoot);
                        // Business element and Agg roots are both rebuilt through
                        // ConstructQueryElement with typeof(BusinessElementItem) as the requested
                        // type.
                        item = adap.ConstructQueryElement(typeof(BusinessElementItem), queryElement);
                    }
                    else
                    {
                        QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
                        QueryFilterGroup  filtergroup = adap.DeconstructFilterGroup(QueryElementRoot);
                        item = adap.ConstructFilterGroup(filtergroup);                       
                    }

                    // The rebuilt item replaces the old one in one macro: insert after it, then
                    // delete it, with deleteditem set so FindChangedItem reports the removed item.
                    base.BeginMacroCommand("");
                    base.BeginUpdate();
                    ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(StructPosition.After(QueryElementRoot), item));
                    deleteditem = QueryElementRoot;
                    ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdDeleteItem(QueryElementRoot));
                    base.EndUpdate();
                    this.EndMacroCommand();

                }
            }                        
        }


        /// <summary>
        /// Pushes a newly added child's data into its parent's model object and repeats one level
        /// up. Filter items go into a group's other-filters list; groups go into a parent group or
        /// into a business element or Agg's FilterGroup; a simple business element whose
        /// grandparent is an Agg goes into the parent's AggregatedBy list. The climb stops at the
        /// first pairing not listed.
        /// </summary>
        protected void UpdateStructureFromUIInterface_Add(StructItem parent, StructItem child)
        {            
            if (child is FilterItem)
            {
                if (parent is FilterGroupItem)
                {
                    (parent.Data as QueryFilterGroup).OtherFiltersChilds.Add(child.Data as QueryElement);
                    UpdateStructureFromUIInterface_Add(parent.Parent, parent);
                    return;
                }
            }

            if (child is FilterGroupItem)
            {
                if (parent is FilterGroupItem)
                {
                    (parent.Data as QueryFilterGroup).FilterGroupChilds.Add(child.Data as QueryFilterGroup);
                    UpdateStructureFromUIInterface_Add(parent.Parent, parent);
                    return;
                }

                if (parent is BusinessElementItem || parent is AggRootItem)
                {
                        (parent.Data as QueryElement).FilterGroup = child.Data as QueryFilterGroup;
                        UpdateStructureFromUIInterface_Add(parent.Parent, parent);
                }
            }

            else if (child is BusinessElementSimpleItem)
            {
                if (parent.Parent is AggRootItem)
                {
                    (parent.Data as QueryElement).AggregatedBy.Add(child.Data as Jalnora.Elderen.Common.Objects.Attribute);
                    UpdateStructureFromUIInterface_Add(parent.Parent.Parent, parent.Parent);
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs after each delete: parameters are rebuilt, then the parent recorded by
        /// OnBeforeDeleteItem is refreshed and cleared.
        /// </summary>
        protected override void OnAfterDeleteItem(StructItemEventArgs args)
        {

            parenofdeleteditem = null;


            base.OnAfterDeleteItem(args);
            QueryEditorAdapter adap = new QueryEditorAdapter(this, Structure);
            IList<QueryParameter> parameters = adap.DeconstructParameters(GetChildrenForChildrenType(typeof(ParametersRootItem), GetRootItem()) as ParametersRootItem);
            Structure.Parameters = parameters;

            RefreshTree(parentnode, true);
            parentnode = null;
            
        }

        protected override void OnBeforeDeleteItem(StructItemCancelableEventArgs args)
        {

            // A filter group directly under the root item cannot be deleted; the delete is
            // cancelled before the base hook runs.
            if (args.Item.GetType() == typeof(FilterGroupItem))
            {
                if (args.Item.Parent.IsRoot())
                {
                    args.Cancel = true;
                    return;                 
                }                 
            }

            base.OnBeforeDeleteItem(args);

            // For a deleted business element or simple business element, parenofdeleteditem gets
            // the item's grandparent when that is an Agg item, and null otherwise.
            if (args.Item.GetType() == typeof(BusinessElementSimpleItem) || args.Item.GetType() == typeof(BusinessElementItem))
            {
                parenofdeleteditem = args.Item.Parent.Parent as AggRootItem;            
            }
            
            UpdateParentNode(args.Position);
        }

        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets the base
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer code

        /// <summary>
        /// Designer setup: creates the component container and scales the control by font.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

		#endregion
	}
}
