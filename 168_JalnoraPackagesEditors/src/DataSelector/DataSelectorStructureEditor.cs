/*
 * Configures a tree editor for a data selector's structure part: its columns, the cell editors and
 * icons for each item kind, its insert commands and the item class created for each kind. Loading
 * hands the stored part to an adapter that builds the whole tree, which is then inserted at the
 * root. Saving runs the other way. It first rebuilds the part's variable list from the
 * parameter-variable items, then a fresh adapter writes the tree back into the part. The part is
 * never cached: every access to Structure reads it again from the document part.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Collections.Udm;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Packages.Editors.DataSelector.Items;
using Jalnora.Editors.Common;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Forms;
using Jalnora.Architecture.Common.Exportation.UI;
using Jalnora.Architecture.Common.Exportation;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Common.Helpers.Structure.Tree;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework.Forms.Build;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Common.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Architecture.UI.Framework.UIActions;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Packages.Editors.Common;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.LanguageService;
using Jalnora.Common.Framework.Menus;

namespace Jalnora.Packages.Editors.DataSelector
{
	public class DataSelectorStructureEditor : StructPartEditor
	{
		/// <summary>
		/// Base columns come first, then Name (width 400), Type and Description. Name must have a
		/// value and is checked for uniqueness among kindred siblings, as the column defines that
		/// rule.
		/// </summary>
		protected override void DefineColumns(StructEditorColumns columns)
		{
			base.DefineColumns(columns);
			StructColumn nameColumn = columns.Add("Name", Messages.MMStructure, true, true, 400);
			nameColumn.IsValueRequired = true;
			nameColumn.IsValueUniqueAmongKindredSiblings = true;
			columns.Add("Type", Messages.MMType, true, true, 60);
			columns.Add("Description", Messages.MMDescription, true, true, 150);
		}

		protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
		{
			base.DefineItemEditors(itemEditors);

			// One attribute option provider instance is shared by all four autocomplete Name
			// editors. Parameter variables and orders pass different parent and previous-value
			// behaviors than attributes do.
			KBObjectOptionProvider<Genexus.Common.Objects.Attribute> attributeOptionProvider = new KBObjectOptionProvider<Genexus.Common.Objects.Attribute>();
			itemEditors.Add(ItemKind.Attribute, "Name", new AutocompleteItemEditor<IKBObject>(this, attributeOptionProvider));
			itemEditors.Add(ItemKind.ParamAttribute, "Name", new AutocompleteItemEditor<IKBObject>(this, attributeOptionProvider));
			itemEditors.Add(ItemKind.ParamVariable, "Name", new AutocompleteItemEditor<IKBObject>(this, attributeOptionProvider, AutocompleteItemEditor.AutocompleteParentBehavior.Accept, AutocompleteItemEditor.AutocompletePreviousBehavior.Override));
			itemEditors.Add(ItemKind.Order, "Name", new AutocompleteItemEditor<IKBObject>(this, attributeOptionProvider, AutocompleteItemEditor.AutocompleteParentBehavior.Deny, AutocompleteItemEditor.AutocompletePreviousBehavior.Keep));

			itemEditors.Add(ItemKind.Condition, "Name", new DataSelectorConditionItemEditor(this));

			// Type is read-only for both attribute kinds. Parameter variables get a data-type
			// editor bound to Variable instead.
			itemEditors.Add(ItemKind.Attribute, "Type", new ReadOnlyTextItemEditor(this));
			itemEditors.Add(ItemKind.ParamAttribute, "Type", new ReadOnlyTextItemEditor(this));
			itemEditors.Add(ItemKind.ParamVariable, "Type", new DataTypeItemEditor(this, typeof(Variable)));
		}

		/// <summary>
		/// Icon keys come from ItemImage. The AttributeFormula key is the one
		/// AttributeItem.GetImageKey returns for attributes that have a formula.
		/// </summary>
		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);
			icons.Add(ItemImage.Root, Genexus.Common.Resources.Images.DataSelector);
			icons.Add(ItemImage.DefinedBy, Images.DataSelectorLevelStruct);
			icons.Add(ItemImage.Parameters, Images.Pattern_Parameters);
			icons.Add(ItemImage.ParamAttribute, Images.ArgumentAttribute);
			icons.Add(ItemImage.ParamVariable, Images.Pattern_Parameter);
			icons.Add(ItemImage.Conditions, Images.Conditions);
			icons.Add(ItemImage.Condition, Images.Condition);
			icons.Add(ItemImage.Orders, Images.Orders);
			icons.Add(ItemImage.OrderAscending, Images.OrderAscending);
			icons.Add(ItemImage.OrderDescending, Images.OrderDescending);
			icons.Add(ItemImage.Attribute, Images.StructureItem);
			icons.Add(ItemImage.AttributeFormula, Images.AttributeFormula);
		}

		/// <summary>
		/// Each insert command pairs an exec handler with a query handler. The query handler
		/// enables the command only when CanExecuteInsertKind allows that kind.
		/// </summary>
		protected override void DefineCommands(CommandDelegator commands)
		{
			base.DefineCommands(commands);
			commands.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.TransactionEditor.InsertDSAttParam, new ExecHandler(ExecuteInsertAttParam), new QueryHandler(QueryExecuteInsertAttParam));
			commands.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.TransactionEditor.InsertDSVarParam, new ExecHandler(ExecuteInsertVarParam), new QueryHandler(QueryExecuteInsertVarParam));
			commands.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.TransactionEditor.InsertDSCondition, new ExecHandler(ExecuteInsertCondition), new QueryHandler(QueryExecuteInsertCondition));
			commands.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.TransactionEditor.InsertDSOrder, new ExecHandler(ExecuteInsertOrder), new QueryHandler(QueryExecuteInsertOrder));
			commands.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.TransactionEditor.InsertDSAttribute, new ExecHandler(ExecuteInsertAttribute), new QueryHandler(QueryExecuteInsertAttribute));
		}

		/// <summary>
		/// Null when the structure's KB object is not a data selector, or when Structure itself is
		/// null.
		/// </summary>
		internal Genexus.Common.Objects.DataSelector DataSelector
		{
			get
			{
				return Structure.KBObject as Genexus.Common.Objects.DataSelector;
			}
		}

		/// <summary>
		/// Re-read from DocumentPart on every access. It is null if the part data is not a
		/// DataSelectorStructurePart.
		/// </summary>
		internal DataSelectorStructurePart Structure
		{
			get
			{
				return DocumentPart.GetData() as DataSelectorStructurePart;
			}
		}

		/// <summary>
		/// Five leaf kinds map to their own item classes. Grouping kinds such as Root, Parameters,
		/// Conditions, Orders and DefinedBy fall through to the base factory.
		/// </summary>
		protected override StructItem CreateItem(StructItemKind kind)
		{
			if (kind == ItemKind.ParamAttribute)
				return new ParamAttributeItem(this);
			if (kind == ItemKind.ParamVariable)
				return new ParamVariableItem(this);
			if (kind == ItemKind.Condition)
				return new ConditionItem(this);
			if (kind == ItemKind.Order)
				return new OrderItem(this);
			if (kind == ItemKind.Attribute)
				return new AttributeItem(this);

			return base.CreateItem(kind);
		}

		/// <summary>
		/// New condition and parameter-variable items get fresh data objects with empty names. A
		/// condition is bound to the current Structure, and a variable to its Variables part.
		/// ConditionItem's short constructor passes null data, so this is where that data comes
		/// from. Any other kind is left to the base.
		/// </summary>
		protected override bool InitializeItemData(StructItem item)
		{
			if (item.Kind == ItemKind.Condition)
			{
				DataSelectorCondition condition = new DataSelectorCondition(Structure, string.Empty);
				condition.Name = string.Empty;
				item.Data = condition;
				return true;
			}
			if (item.Kind == ItemKind.ParamVariable)
			{
				Variable variable = new Variable(Structure.Variables);
				variable.Name = string.Empty;
				item.Data = variable;
				return true;
			}

			return base.InitializeItemData(item);
		}

		protected override void LoadFromPart()
		{
			LoadStructure(Structure);
		}

		/// <summary>
		/// The adapter builds the complete item tree from the current Structure, and the tree is
		/// inserted as the single root.
		/// </summary>
		private void LoadStructure(DataSelectorStructurePart structure)
		{
			DataSelectorEditorAdapter adapter = new DataSelectorEditorAdapter(this, Structure);
			StructItem rootItem = adapter.Construct();
			this.InsertItem(StructPosition.Root(), rootItem);
		}

		/// <summary>
		/// The variable list is rebuilt from the tree before the adapter deconstructs the tree back
		/// into the part.
		/// </summary>
		protected override void SaveToPart()
		{
			List<StructItem> varItems = new List<StructItem>(GetAllItems(ItemKind.ParamVariable));
			SaveVariables(varItems);

			UpdateTransactionStructure();
		}


		/// <summary>
		/// The list is cleared and refilled from the items in two passes. Variables with a nonzero
		/// Id go first, in tree order, then those with Id 0. For example, items a(Id 3), b(Id 0),
		/// c(Id 5) give the list a, c, b. Items with no variable are skipped. Each item is expected
		/// to be a ParamVariableItem, which CreateItem guarantees for this kind.
		/// </summary>
		private void SaveVariables(IList<StructItem> varItems)
		{
			VariablesPart variables = Structure.Variables;

			variables.Variables.Clear();
			foreach (StructItem item in varItems)
			{
				ParamVariableItem varItem = item as ParamVariableItem;
				if ((varItem.Variable != null) && (varItem.Variable.Id != 0))
					variables.Variables.Add(varItem.Variable);
			}
			foreach (StructItem item in varItems)
			{
				ParamVariableItem varItem = item as ParamVariableItem;
				if ((varItem.Variable != null) && (varItem.Variable.Id == 0))
					variables.Variables.Add(varItem.Variable);
			}
		}

		/// <summary>
		/// A new adapter writes the whole tree, starting from the root item, back into Structure.
		/// </summary>
		private void UpdateTransactionStructure()
		{
			DataSelectorEditorAdapter adapter = new DataSelectorEditorAdapter(this, Structure);
			adapter.Deconstruct(GetRootItem());
		}

		/// <summary>
		/// When an item was clicked, the menu comes from MainPackage. Both parameter kinds share
		/// one menu, and the Parameters node has its own. Any other kind uses "DsContext" joined
		/// with the kind's string form. A click that hits no item goes to the base.
		/// </summary>
		protected override bool GetContextMenu(StructEditorRightClickArgs args, out Guid packageId, out string menuId)
		{
			if (args.ClickedItem != null)
			{
				packageId = typeof(MainPackage).GUID;
				if (args.ClickedItem.Kind == ItemKind.ParamAttribute || args.ClickedItem.Kind == ItemKind.ParamVariable)
					menuId = "DataSelectorContextParameter";
				else if (args.ClickedItem.Kind == ItemKind.Parameters)
					menuId = "DataSelectorContextParameters";
				else
					menuId = "DsContext" + args.ClickedItem.Kind;
				return true;
			}
			return base.GetContextMenu(args, out packageId, out menuId);
		}

		#region Commands

		/// <summary>
		/// Each exec handler inserts its kind with the flag set to true. Each query handler always
		/// returns true and only sets the enabled state.
		/// </summary>
		private bool ExecuteInsertAttParam(CommandData commandData)
		{
			return ExecuteInsertKind(ItemKind.ParamAttribute, true);
		}
		private bool QueryExecuteInsertAttParam(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(CanExecuteInsertKind(ItemKind.ParamAttribute));
			return true;
		}

		private bool ExecuteInsertVarParam(CommandData commandData)
		{
			return ExecuteInsertKind(ItemKind.ParamVariable, true);
		}
		private bool QueryExecuteInsertVarParam(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(CanExecuteInsertKind(ItemKind.ParamVariable));
			return true;
		}

		private bool ExecuteInsertCondition(CommandData commandData)
		{
			return ExecuteInsertKind(ItemKind.Condition, true);
		}
		private bool QueryExecuteInsertCondition(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(CanExecuteInsertKind(ItemKind.Condition));
			return true;
		}

		private bool ExecuteInsertOrder(CommandData commandData)
		{
			return ExecuteInsertKind(ItemKind.Order, true);
		}
		private bool QueryExecuteInsertOrder(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(CanExecuteInsertKind(ItemKind.Order));
			return true;
		}

		private bool ExecuteInsertAttribute(CommandData commandData)
		{
			return ExecuteInsertKind(ItemKind.Attribute, true);
		}
		private bool QueryExecuteInsertAttribute(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(CanExecuteInsertKind(ItemKind.Attribute));
			return true;
		}
		#endregion

		/// <summary>
		/// Attribute parameters are added first, taking only items whose Data is an Attribute.
		/// Defined-by attribute items follow, adding the Attribute inside each
		/// DataSelectorAttribute as it stands.
		/// </summary>
		internal AttributeCollection GetAllAttributes()
		{
			AttributeCollection allAttributes = new AttributeCollection();

			foreach (StructItem attItem in GetAllItems(ItemKind.ParamAttribute))
			{
				Jalnora.Elderen.Common.Objects.Attribute att = attItem.Data as Jalnora.Elderen.Common.Objects.Attribute;
				if (att != null)
					allAttributes.Add(att);
			}
			foreach (StructItem attItem in GetAllItems(ItemKind.Attribute))
			{
				Jalnora.Elderen.Common.Parts.DataSelectorAttribute ds = attItem.Data as Jalnora.Elderen.Common.Parts.DataSelectorAttribute;
				if (ds != null)
					allAttributes.Add(ds.Attribute);
			}

			return allAttributes;
		}

		/// <summary>
		/// Lazy iterator, so it reflects the tree at enumeration time. Items whose Data is not a
		/// Variable are skipped.
		/// </summary>
		internal IEnumerable<Variable> GetAllParameterVariables()
		{
			foreach (StructItem item in this.GetAllItems(ItemKind.ParamVariable))
			{
				Variable var = item.Data as Variable;
				if (var != null)
					yield return var;
			}
		}

		/// <summary>
		/// Read-only type cells of both attribute item kinds supply their own title and text
		/// through GetTypeDetails. Any other cell gets the base tooltip.
		/// </summary>
		protected override bool GetCellTooltip(StructItem item, StructCell cell, ref string title, ref string text)
		{
			if (cell is ReadOnlyTypeCell<AttributeItem>)
				return ((ReadOnlyTypeCell<AttributeItem>)cell).GetTypeDetails(ref title, ref text);

			if (cell is ReadOnlyTypeCell<ParamAttributeItem>)
				return ((ReadOnlyTypeCell<ParamAttributeItem>)cell).GetTypeDetails(ref title, ref text);

			return base.GetCellTooltip(item, cell, ref title, ref text);
		}

	}
}
