/*
 * Edits an object's variables as a tree grid. On load, variables are sorted by name and split into
 * a standard group, an autodefined group and the plain variables under one root row. On save, the
 * part's list is rebuilt from the tree. Variables can come from typing, the select dialogs, drag
 * and drop or the clipboard; each of these paths ends in InsertObjects or the CreateVariable
 * helpers, which give every new variable a name not already used. Deletes, name edits and view
 * refreshes are intercepted to block removing referenced variables, reject duplicate names and
 * keep the expanded or collapsed state of the two groups.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Editors.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Location;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.Packages.Editors.Variables
{
	public class VariablesEditor : StructPartEditor
	{
		/// <summary>
		/// These two labels are both the displayed text of the group rows and the key
		/// GetStandardVariablesItem and GetAutoDefinedVariablesItem search by, so changing one
		/// changes both.
		/// </summary>
		private const string standardVariablesLabel = "Standard Variables";
		private const string autodefinedVariablesLabel = "Autodefined Variables";
		/// <summary>
		/// Schedules ShowDeleteError once per batch of refused deletes, so several refusals share a
		/// single message box.
		/// </summary>
		private DelayedActionHelper m_DeleteErrorAction = new DelayedActionHelper();
		/// <summary>
		/// Accumulates refusal messages, one per line; null means no message is pending and no
		/// callback is scheduled yet.
		/// </summary>
		private string m_DeleteError;
		/// <summary>
		/// When set, OnBeforeEditItem skips its duplicate-name check on the Name column.
		/// </summary>
		private bool m_ignoreNameDuplicateCheck;
		private IContainer components;


		public VariablesEditor()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Reorder and indent are off because LoadVariables re-sorts by name into fixed groups, so
		/// any manual order or nesting would not survive a reload.
		/// </summary>
		protected override void DefineSettings(StructEditorSettings settings)
		{
			base.DefineSettings(settings);
			settings.SupportReorder = false;
			settings.SupportIndent = false;
			settings.EditOnEnter = true;
			
		}

		/// <summary>
		/// The column name "Name" is also matched in DefineItemEditors and OnBeforeEditItem, so it
		/// must stay in step with those; Name is the only column that requires a value.
		/// </summary>
		protected override void DefineColumns(StructEditorColumns columns)
		{
			base.DefineColumns(columns);
			StructColumn c = columns.Add("Name", Genexus.UI.Resources.Messages.MMName, true, true, 100);
			c.IsValueRequired = true;
			c.AllowSort = true;
			c = columns.Add("Type", Genexus.UI.Resources.Messages.MMType, false, true, 80);
			c.AllowSort = true;
			c = columns.Add("AttCollection", Genexus.UI.Resources.Messages.IsCollection, false, true, 40);
			c = columns.Add("Description", Genexus.UI.Resources.Messages.MMDescription, false, true, 100);
			c.AllowSort = true;
		}

		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);
			icons.Add(ItemImage.Root, Genexus.Common.Resources.Images.VariablesPart);
			icons.Add(ItemImage.Variable, Genexus.UI.Resources.Images.StructureItem);
			icons.Add(ItemImage.VariableCollection, Genexus.UI.Resources.Images.Collection);
			
		}

		/// <summary>
		/// Name gets autocomplete offering attributes, and Type gets a data type picker bound to
		/// the Variable type; both apply only to variable rows.
		/// </summary>
		protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
		{
			base.DefineItemEditors(itemEditors);
			KBObjectOptionProvider<Genexus.Common.Objects.Attribute> provider = new KBObjectOptionProvider<Genexus.Common.Objects.Attribute>();
			itemEditors.Add(ItemKind.Variable, "Name", new AutocompleteItemEditor<IKBObject>(this,
				provider,
				AutocompleteItemEditor.AutocompleteParentBehavior.None,
				AutocompleteItemEditor.AutocompletePreviousBehavior.Tab));
			itemEditors.Add(ItemKind.Variable, "Type", new DataTypeItemEditor(this, typeof(Genexus.Common.Variable)));
			
		}

		/// <summary>
		/// Each command pairs an execute handler with a query handler that decides whether the
		/// command is shown and enabled.
		/// </summary>
		protected override void DefineCommands(CommandDelegator commands)
		{
			base.DefineCommands(commands);
			commands.AddCommand(CommandKeys.TransactionEditor.InsertAttribute, ExecuteInsertVariable, QueryExecuteInsertVariableAndSetText);
			commands.AddCommand(CommandKeys.IxroRen.SelectAttributes, ExecuteSelectAttributes, QueryExecuteInsertVariableFromObject);
			commands.AddCommand(CommandKeys.IxroRen.SelectDomains, ExecuteSelectDomains, QueryExecuteInsertVariableFromObject);
			commands.AddCommand(CommandKeys.IxroRen.SelectObjects, ExecuteSelectObjects, QueryExecuteInsertVariableFromObject);
			commands.AddCommand(CommandKeys.Core.References, ExecuteReferences, QueryExecuteReferences);
			commands.AddCommand(CommandKeys.TransactionEditor.OpenVariableHelp, ExecuteOpenVariableHelp, QueryOpenVariableHelp);
			commands.AddCommand(CommandKeys.TransactionEditor.OpenVariableType, ExecuteOpenVariableType, QueryOpenVariableType);

		}

		/// <summary>
		/// Returns null when the viewed part's data is not a variables part.
		/// </summary>
		private Genexus.Common.Parts.VariablesPart Variables
		{
			get { return ((IViewed)DocumentPart).GetData() as Genexus.Common.Parts.VariablesPart; }
		}

		protected override StructItem CreateItem(StructItemKind kind)
		{
			if (kind == ItemKind.Variable)
				return new Items.VariableItem(this);
			return base.CreateItem(kind);
		}

		/// <summary>
		/// A new variable row gets a Variable attached to the current part with an empty name, to
		/// be filled in by the user or by CreateVariable.
		/// </summary>
		protected override bool InitializeItemData(StructItem item)
		{
			if (item.Kind == ItemKind.Variable)
			{
				Variable variable = new Variable(Variables);
				variable.Name = "";
				item.Data = variable;
				return true;
			}
			return base.InitializeItemData(item);
		}

		protected override void LoadFromPart()
		{
			LoadVariables(Variables);
		}

		/// <summary>
		/// Sorting happens on a copy, so the part's own list keeps its order. For example,
		/// variables "b", "A" (standard) and "c" (autodefined) sort to A, b, c; A goes to the
		/// standard group, c to the autodefined group, and b stays directly under the root.
		/// </summary>
		void LoadVariables(Genexus.Common.Parts.VariablesPart structure)
		{
			VirtualItem<VariablesEditor> nonStandardItem = new VirtualItem<VariablesEditor>(this, "Variables", GetPartName(structure), ItemKind.Variable);
			VirtualItem<VariablesEditor> standardsItem = new VirtualItem<VariablesEditor>(this, "Variables", standardVariablesLabel, ItemKind.Variable);
			VirtualItem<VariablesEditor> autodefinedsItem = new VirtualItem<VariablesEditor>(this, "Variables", autodefinedVariablesLabel, ItemKind.Variable);
			if ((structure != null) && (structure.Variables != null))
			{
				List<Variable> variables = new List<Genexus.Common.Variable>();
				variables.AddRange(structure.Variables);
				variables.Sort(delegate(Variable first, Variable second)
				{
					return String.Compare(first.Name, second.Name, StringComparison.InvariantCultureIgnoreCase);
				});
                foreach (Genexus.Common.Variable var in variables)
                {
					Items.VariableItem item = new Items.VariableItem(this, var);
					// Standard is tested before autodefined, so a variable flagged both ways lands
					// only in the standard group.
					if (var.IsStandard)
						standardsItem.Items.Add(item);
					else 
						if (var.IsAutoDefined)
							autodefinedsItem.Items.Add(item);
						else
							nonStandardItem.Items.Add(item);
				}
			}
			// Both groups are inserted at index 0, autodefined first, so standards end up at the
			// top, then autodefined, then the plain variables; an empty group is left out
			// entirely.
			if (autodefinedsItem.Items.Count > 0)
				nonStandardItem.Items.Insert(0, autodefinedsItem);
			if (standardsItem.Items.Count > 0)
				nonStandardItem.Items.Insert(0, standardsItem);
			InsertItem(StructPosition.Root(), nonStandardItem);
		}

		/// <summary>
		/// Uses the registered part descriptor's name for the root row and falls back to
		/// "Variables" when no descriptor is found.
		/// </summary>
		static string GetPartName(Genexus.Common.Parts.VariablesPart structure)
		{
			KBObjectPartDescriptor partDescriptor = PackageManager.Manager.GetKBObjectPartDescriptor(structure.Type);
			if (partDescriptor != null)
				return partDescriptor.Name;
			return "Variables";
		}

		/// <summary>
		/// Carries the expanded state of the two group rows from BeforeUpdateView to
		/// AfterUpdateView; both flags default to collapsed.
		/// </summary>
		class VariablesViewContext
		{
			private bool m_StandardVariablesExpanded;
			private bool m_AutoDefinedVariablesExpanded;

			public VariablesViewContext()
				: this(false, false)
			{
			}

			public VariablesViewContext(bool standardVariablesExpanded, bool autoDefinedVariablesExpanded)
			{
				m_StandardVariablesExpanded = standardVariablesExpanded;
				m_AutoDefinedVariablesExpanded = autoDefinedVariablesExpanded;
			}

			public bool StandardVariablesExpanded
			{
				get { return m_StandardVariablesExpanded; }
				set { m_StandardVariablesExpanded = value; }
			}

			public bool AutoDefinedVariablesExpanded
			{
				get { return m_AutoDefinedVariablesExpanded; }
				set { m_AutoDefinedVariablesExpanded = value; }
			}
		}

		/// <summary>
		/// A group row that is missing or not shown keeps the collapsed default in the returned
		/// context.
		/// </summary>
		protected override object BeforeUpdateView()
		{
			VariablesViewContext Context = new VariablesViewContext();

			StructItem standardVariables = GetStandardVariablesItem();
			if (standardVariables!=null && standardVariables.IsInEditor())
				Context.StandardVariablesExpanded = standardVariables.IsExpanded();
			StructItem autodefinedVariables = GetAutoDefinedVariablesItem();
			if (autodefinedVariables!=null && autodefinedVariables.IsInEditor())
				Context.AutoDefinedVariablesExpanded = autodefinedVariables.IsExpanded();
			return Context;
		}

		/// <summary>
		/// Rows missing after the refresh are ignored; rows present are set from the saved flags,
		/// so a group that did not exist before comes back collapsed.
		/// </summary>
		protected override void AfterUpdateView(object context)
		{
			// Para que las variables standards no se expandan al seleccionar un objeto distinto
			VariablesViewContext Context = context as VariablesViewContext;
			if (Context != null)
			{
				StructItem item = GetStandardVariablesItem();
				if (item != null && item.IsInEditor())
				{
					if (Context.StandardVariablesExpanded)
						item.ExpandNode();
					else
						item.CollapseNode();
				}
				item = GetAutoDefinedVariablesItem();
				if (item != null && item.IsInEditor())
				{
					if (Context.AutoDefinedVariablesExpanded)
						item.ExpandNode();
					else
						item.CollapseNode();
				}
			}
		}

		/// <summary>
		/// Only direct children of the root are searched, matching where LoadVariables puts the
		/// group rows.
		/// </summary>
		private StructItem GetStandardVariablesItem()
		{
			StructItem root = this.GetRootItem();
			if (root != null)
			{
				foreach (StructItem item in root.Items)
				{
					if (item.IsVirtual && item.Text == standardVariablesLabel)
						return item;
				}
			}
			return null;
		}

		private StructItem GetAutoDefinedVariablesItem()
		{
			StructItem root = this.GetRootItem();
			if (root != null)
			{
				foreach (StructItem item in root.Items)
				{
					if (item.IsVirtual && item.Text == autodefinedVariablesLabel)
						return item;
				}
			}
			return null;
		}

		/// <summary>
		/// The part's list is emptied and refilled from every variable item GetAllItems returns, so
		/// its new order is the tree's enumeration order; rows with no Variable attached are
		/// skipped.
		/// </summary>
		protected override void SaveToPart()
		{
			Variables.Variables.Clear();
			foreach (Items.VariableItem item in GetAllItems(ItemKind.Variable))
			{
				if (item.Variable != null)
				{
					Variables.Variables.Add(item.Variable);
				}
			}
		}

		/// <summary>
		/// Right-clicking a variable row opens the package's variable context menu; any other row
		/// gets the base editor's menu.
		/// </summary>
		protected override bool GetContextMenu(StructEditorRightClickArgs args, out Guid packageId, out string menuId)
		{
			if (args.ClickedItem is Items.VariableItem)
			{
				packageId = typeof(MainPackage).GUID;
				menuId = "VariableEditorContextMenu";
				return true;
			}
			return base.GetContextMenu(args, out packageId, out menuId);
		}

		/// <summary>
		/// Standard variables are read-only: they can be neither edited nor deleted.
		/// </summary>
		protected override bool CanEditItem(StructItem item)
		{
			if (IsStandardVariable(item))
				return false;

			return base.CanEditItem (item);
		}

		protected override bool CanDeleteItem(StructItem item)
		{
			if (IsStandardVariable(item))
				return false;
			return base.CanDeleteItem(item);
		}

		private bool IsStandardVariable(StructItem item)
		{
			return ((item != null) && (item is Items.VariableItem) && ((item as Editors.Variables.Items.VariableItem).Variable != null) && (item as Editors.Variables.Items.VariableItem).Variable.IsStandard);
		}

		/// <summary>
		/// Resets the message to null after showing it, so the next refused delete schedules a new
		/// callback.
		/// </summary>
		void ShowDeleteError()
		{
			StandardMessageBox.Error(m_DeleteError);
			m_DeleteError = null;
		}

		/// <summary>
		/// A variable is treated as in use if any part of the owning object that exposes variable
		/// references lists it. The search stops at the first such part, and the delete is
		/// cancelled.
		/// </summary>
		protected override void OnBeforeDeleteItem(StructItemCancelableEventArgs args)
		{
			if ((args.Item != null) && (args.Item is Items.VariableItem))
			{
				Genexus.Common.Variable var = (args.Item as Items.VariableItem).Variable;
				if (var != null)
				{
					bool InUse = false;
					foreach (KBObjectPart part in Variables.KBObject.Parts)
					{
						IHasVariableReferences hasVariables = part as IHasVariableReferences;
						if (hasVariables != null)
						{
							string partName = null;
							foreach (VariableReference variable in hasVariables.GetReferencedVariables())
							{
								// Ids are compared only when both are nonzero; otherwise names are
								// compared ignoring case. For example, Id 5 against reference 7 is
								// not a match even if the names agree, while Id 0 and "Total"
								// matches a reference named "TOTAL".
								if (var.Id != 0 && variable.Identifier != 0 ? var.Id == variable.Identifier : string.Compare(var.Name, variable.Name, true) == 0)
								{
									InUse = true;
									partName = variable.PartName;
									break;
								}
							}
							if (InUse)
							{
								// When the reference carries no part name, the part descriptor's
								// description is used, or the part's own name if no descriptor is
								// registered.
								if (partName == null)
								{
									KBObjectPartDescriptor partDescriptor = PackageManager.Manager.GetKBObjectPartDescriptor(part.Type);
									partName = (partDescriptor != null) ? partDescriptor.Description : part.Name;
								}
								// The first refusal in a batch starts the message and schedules
								// the callback with a zero delay; later refusals are appended on
								// new lines to the same message.
								if (m_DeleteError == null)
								{
									m_DeleteError = "";
									m_DeleteErrorAction.AddCallBack(ShowDeleteError, 0);
								}
								else
									m_DeleteError += "\n";
								m_DeleteError += Genexus.UI.Resources.Messages.FormatVariableInUse(var.Name, partName);

								args.Cancel = true;
								break;
							}
						}
					}
				}
			}
			base.OnBeforeDeleteItem(args);
		}

		/// <summary>
		/// Compares names exactly, case included, unlike the other name checks here.
		/// </summary>
		bool IsVariablePresent(string varName)
		{
			foreach (Items.VariableItem item in GetRootItem().GetAllItems(ItemKind.Variable))
			{
				if (item.Variable != null && item.Variable.Name == varName)
					return true;
			}
			return false;
		}

		internal bool IgnoreNameDuplicateCheck { get { return m_ignoreNameDuplicateCheck; } set { m_ignoreNameDuplicateCheck = value; } }

		/// <summary>
		/// Runs after the base validation and only for valid edits of the Name column.
		/// </summary>
		protected override void OnBeforeEditItem(StructItemValidateEditArgs args)
		{
			base.OnBeforeEditItem(args);

			if (args.Cell.Column.Name == "Name" && args.Valid)
			{
				if (m_ignoreNameDuplicateCheck)
					return;
				Items.VariableItem item = args.Item as Items.VariableItem;
				if (item != null)
				{
					IEnumerable<Items.VariableItem> portion = GetAllItems<Items.VariableItem>(item.Kind);
					if (portion != null)
					{
						string text;
						string description;
						// The typed value is parsed as an inline definition, and only its text
						// part is compared with the other rows' Name cells, ignoring case.
						Jalnora.Common.Helpers.Strings.Format.ParseInlineDefinition(args.Value != null ? args.Value.ToString() : string.Empty, out text, out description);

						foreach (Items.VariableItem other in portion)
						{
							if (other != item && String.Compare(text, other.Cells[args.Cell.Column].Text, StringComparison.InvariantCultureIgnoreCase) == 0)
							{
								// Typing the name of an existing autodefined variable on a plain
								// variable does not count as a duplicate; a command runs instead
								// that takes both rows, and the edit stays valid.
								if (item.Variable != null && !item.Variable.IsAutoDefined
									&& other.Variable != null && other.Variable.IsAutoDefined)
								{
									ExecuteCommand(new Editors.Variables.Commands.CmdDefineAutodefinedVariableItem(other, item));
									return;
								}
								args.Valid = false;
								args.ErrorText = Jalnora.Common.Controls.Resources.Messages.FormatMEDuplicateCellValue(args.Item.Kind, args.Cell.Column.Description, text);
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Variable inserts are moved to the root's insert position for that kind, whatever
		/// position the caller asked for.
		/// </summary>
		protected override void OnBeforeInsertItem(StructItemCancelableEventArgs args)
		{
			if (args.Item.Kind == ItemKind.Variable)
			{
				if (GetRootItem() != null)
					args.Position = GetRootItem().GetInsertPositionFor(args.Item.Kind);
			}
			base.OnBeforeInsertItem(args);
		}

		/// <summary>
		/// The dialog lists transactions and SDTs, but the filter keeps only SDTs and transactions
		/// whose business-component property is true. Each pick becomes a typed variable appended
		/// as the root's last child.
		/// </summary>
		bool ExecuteSelectObjects(CommandData commandData)
		{
			SelectObjectOptions options = new SelectObjectOptions();
			options.OptionsNameIdentifier = "VariablesEditorObjects";
			options.ObjectTypes.Add(KBObjectDescriptor.Get(Genexus.Common.ObjClass.Transaction));
			options.ObjectTypes.Add(KBObjectDescriptor.Get(Genexus.Common.ObjClass.SDT));
			options.Filters.Add(kbObj=>
				(kbObj.Type==Genexus.Common.ObjClass.SDT
				 || (kbObj.Type == Genexus.Common.ObjClass.Transaction && kbObj.GetPropertyValue<bool>("idISBUSINESSCOMPONENT"))) );
			return ExecuteInsertObjects(options, delegate(KBObject obj)
			{
				Items.VariableItem item = null;

				if (obj is Genexus.Common.Objects.SDT)
					item = CreateVariableFrom(obj as Genexus.Common.Objects.SDT);
				else
					if (obj is Genexus.Common.Objects.Transaction)
						item = CreateVariableFrom(obj as Genexus.Common.Objects.Transaction);

				if(item != null)
					ExecuteCommand(new CmdInsertItem(StructPosition.LastChildOf(GetRootItem()), item));
			});
		}

		/// <summary>
		/// Each chosen attribute becomes a variable based on it; attributes that
		/// CreateVariableBasedOn rejects are skipped.
		/// </summary>
		bool ExecuteSelectAttributes(CommandData commandData)
		{
			SelectObjectOptions options = new SelectObjectOptions();
			options.OptionsNameIdentifier = "VariablesEditorAttributes";
			options.ObjectTypes.Add(KBObjectDescriptor.Get(Genexus.Common.ObjClass.Attribute));
			return ExecuteInsertObjects(options, delegate(KBObject obj)
			{
				Items.VariableItem item = CreateVariableBasedOn(obj as Genexus.Common.Objects.Attribute);
				if (item != null)
					ExecuteCommand(new CmdInsertItem(StructPosition.LastChildOf(GetRootItem()), item));
			});
		}

		bool ExecuteSelectDomains(CommandData commandData)
		{
			SelectObjectOptions options = new SelectObjectOptions();
			options.OptionsNameIdentifier = "VariablesEditorDomains";
			options.ObjectTypes.Add(KBObjectDescriptor.Get(Genexus.Common.ObjClass.Domain));
			return ExecuteInsertObjects(options, delegate(KBObject obj)
			{
				Items.VariableItem item = CreateVariableBasedOn(obj as Genexus.Common.Objects.Domain);
				if (item != null)
					ExecuteCommand(new CmdInsertItem(StructPosition.LastChildOf(GetRootItem()), item));
			});
		}

		bool ExecuteInsertVariable(CommandData commandData)
		{
			return ExecuteInsertKind(ItemKind.Variable, true);
		}
		bool QueryExecuteInsertVariableAndSetText(CommandData commandData, ref CommandStatus status)
		{
			if (QueryExecuteInsertVariable(commandData, ref status))
			{
				status.Text = Genexus.UI.Resources.Messages.MMInsertVariable;
				return true;
			}
			return false;
		}
		/// <summary>
		/// Always reports the command as handled and enables it only when a variable row can be
		/// inserted.
		/// </summary>
		bool QueryExecuteInsertVariable(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(CanExecuteInsertKind(ItemKind.Variable));
			return true;
		}

		/// <summary>
		/// If variable insertion is not enabled, the base text-insert query is asked to decide the
		/// status instead.
		/// </summary>
		bool QueryExecuteInsertVariableFromObject(CommandData commandData, ref CommandStatus status)
		{
			QueryExecuteInsertVariable(commandData, ref status);
			if (status.State != CommandState.Enabled)
				QueryExecuteInsertText(commandData, ref status);
			return true;
		}

		/// <summary>
		/// Only variables with a nonzero Id are added to the drag data: one alone as a single item,
		/// two or more as a list.
		/// </summary>
		protected override void DragItems(IDataObject dataObject, List<StructItem> list)
		{
			base.DragItems(dataObject, list);

			List<Genexus.Common.Variable> variables = new List<Genexus.Common.Variable>();
			foreach (Items.VariableItem item in list.FindAll(item=>item.Kind==ItemKind.Variable))
			{
				if (item.Variable != null && item.Variable.Id !=0)
					variables.Add(item.Variable);
			}
			if (variables.Count > 1)
				UIServices.DragAndDrop.AddData<Genexus.Common.Variable>(dataObject, variables);
			else
				if (variables.Count == 1)
					UIServices.DragAndDrop.AddData<Genexus.Common.Variable>(dataObject, variables[0]);
		}

		/// <summary>
		/// Attributes, SDTs, domains, business-component transactions and dragged variables all map
		/// to a variable row; plain transactions fall through to the base editor.
		/// </summary>
		protected override StructItemKind GetDraggedDataKind(IDataObject data)
		{
			if (UIServices.DragAndDrop.HasObjects(data, Genexus.Common.ObjClass.Attribute, Genexus.Common.ObjClass.SDT, Genexus.Common.ObjClass.Domain))
				return ItemKind.Variable;
			if (UIServices.DragAndDrop.HasObjects<Genexus.Common.Objects.Transaction>(data))
			{
				foreach (Genexus.Common.Objects.Transaction tr in UIServices.DragAndDrop.GetObjects<Genexus.Common.Objects.Transaction>(data))
				{
					if (tr.IsBusinessComponent)
						return ItemKind.Variable; // Variable because it's a custom type.
				}
			}
			if (UIServices.DragAndDrop.HasData<Genexus.Common.Variable>(data))
				return ItemKind.Variable;
			return base.GetDraggedDataKind(data);
		}

		/// <summary>
		/// Object drops are handled before the base editor, and dropped variable data only after
		/// the base declines, so the base gets first say on any format it recognises.
		/// </summary>
		protected override bool DropData(StructItem dropOver, IDataObject data)
		{
			System.Collections.IEnumerable objects = null;
			bool hasIt = UIServices.DragAndDrop.HasObjects(data, Genexus.Common.ObjClass.Attribute, Genexus.Common.ObjClass.SDT, Genexus.Common.ObjClass.Domain);
			if (!hasIt && UIServices.DragAndDrop.HasObjects<Genexus.Common.Objects.Transaction>(data))
			{
				foreach (Genexus.Common.Objects.Transaction tr in UIServices.DragAndDrop.GetObjects<Genexus.Common.Objects.Transaction>(data))
				{
					if (tr.IsBusinessComponent)
					{
						hasIt = true;
						break;
					}
				}
			}
			if (hasIt)
			{
				objects = UIServices.DragAndDrop.GetObjects(data);
				InsertObjects(objects, "Drop attributes, domains, SDTs or BCs");
				return true;
			}
			if (base.DropData(dropOver, data))
				return true;

			if (UIServices.DragAndDrop.HasData<Genexus.Common.Variable>(data))
			{
				objects = UIServices.DragAndDrop.GetData<Genexus.Common.Variable>(data);
				InsertObjects(objects, "Drop variables");
				return true;
			}
			return false;
		}

		/// <summary>
		/// All inserts happen inside one update and macro command, so a drop or paste can be undone
		/// as a single step. The finally block ends the macro even if an insert throws.
		/// </summary>
		void InsertObjects(System.Collections.IEnumerable objects, string macroName)
        {
			BeginUpdateAndMacroCommand(macroName);
			try
			{
				Items.VariableItem item;
				foreach (object obj in objects)
				{
					item = null;

					// Type tests run in order: variable, attribute, domain, SDT, transaction.
					// Objects matching none, or rejected by a create helper, are skipped.
					if (obj is Genexus.Common.Variable)
						item = CreateVariableFrom(obj as Genexus.Common.Variable);
					else
						if (obj is Genexus.Common.Objects.Attribute)
							item = CreateVariableBasedOn(obj as Genexus.Common.Objects.Attribute);
						else
							if (obj is Genexus.Common.Objects.Domain)
								item = CreateVariableBasedOn(obj as Genexus.Common.Objects.Domain);
							else
								if (obj is Genexus.Common.Objects.SDT)
									item = CreateVariableFrom(obj as Genexus.Common.Objects.SDT);
								else
									if (obj is Genexus.Common.Objects.Transaction)
										item = CreateVariableFrom(obj as Genexus.Common.Objects.Transaction);

					if (item != null)
						ExecuteCommand(new CmdInsertItem(StructPosition.LastChildOf(GetRootItem()), item));
				}
			}
			finally
			{
				EndUpdateAndMacroCommand();
			}
		}

		/// <summary>
		/// Tries the base name, then appends 1, 2 and so on, comparing names ignoring case against
		/// every variable item. For example, with "Customer" and "customer1" present, the base name
		/// "Customer" yields "Customer2".
		/// </summary>
		internal string GetUniqueVariableName(string baseName)
		{
			int i = 1;
			string text = baseName;
			bool ok = false;

			while (!ok)
			{
				ok = true;
				foreach (Items.VariableItem item in GetAllItems<Items.VariableItem>(ItemKind.Variable))
				{
					if ((item.Variable != null) && (String.Compare(item.Variable.Name, text, StringComparison.InvariantCultureIgnoreCase) == 0))
					{
						ok = false;
						break; 
					}
				}
				if (!ok)
					text = baseName + (i++).ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			return text;
		}

		/// <summary>
		/// Depends on the created item already holding a Variable, because its Name is set right
		/// away.
		/// </summary>
		Items.VariableItem CreateVariable(string baseName)
		{
			Items.VariableItem item = CreateItem(ItemKind.Variable, true) as Items.VariableItem;
			if (item != null)
			{
				item.Variable.Name = GetUniqueVariableName(baseName);
				return item;
			}
			return null;
		}

		/// <summary>
		/// Attributes in Revert mode are rejected the same way as null; the variable takes the
		/// attribute's name made unique.
		/// </summary>
		Items.VariableItem CreateVariableBasedOn(Genexus.Common.Objects.Attribute attribute)
		{
			if ((attribute == null) || attribute.Mode == Jalnora.Common.Mode.Revert)
				return null;

			Items.VariableItem item = CreateVariable(attribute.Name);
			item.Variable.AttributeBasedOn = attribute;
			return item;
		}

		Items.VariableItem CreateVariableBasedOn(Genexus.Common.Objects.Domain domain)
		{
			if ((domain == null) || domain.Mode == Jalnora.Common.Mode.Revert)
				return null;
				
			Items.VariableItem item = CreateVariable(domain.Name);
			item.Variable.DomainBasedOn = domain;
			return item;
		}

		Items.VariableItem CreateVariableFrom(Genexus.Common.Objects.SDT sdt)
		{
			if (sdt == null)
				return null;
				
			Items.VariableItem item = CreateVariable(sdt.Name);
			// The SDT is stored as the variable's custom type through a property set by name.
			item.Variable.SetPropertyValue("ATTCUSTOMTYPE", AttCustomType.CreateFromObject(sdt, Genexus.Common.eDBType.GX_SDT));
			return item;
		}
		/// <summary>
		/// Transactions that are not business components give no variable.
		/// </summary>
		Items.VariableItem CreateVariableFrom(Genexus.Common.Objects.Transaction bc)
		{
			if (bc == null || !bc.IsBusinessComponent )
				return null;

			Items.VariableItem item = CreateVariable(bc.Name);
			item.Variable.SetPropertyValue("ATTCUSTOMTYPE", AttCustomType.CreateFromObject(bc, Genexus.Common.eDBType.GX_BUSCOMP));
			return item;
		}

		/// <summary>
		/// Copies every property from the source variable after giving the copy a unique name based
		/// on the source's name.
		/// </summary>
		Items.VariableItem CreateVariableFrom(Genexus.Common.Variable var)
		{
			if (var == null)
				return null;
			Items.VariableItem item = CreateVariable(var.Name);
			item.Variable.CopyPropertiesFrom(var);
			return item;
		}

		/// <summary>
		/// Besides the base copy, selected variables are added to the clipboard as variable data,
		/// with their names joined by newlines as text. Descendants are removed first so no
		/// variable is copied twice.
		/// </summary>
		protected override bool ExecuteCopy(CommandData commandData)
		{
			bool toClipboard = base.ExecuteCopy(commandData);

			List<StructItem> items = RemoveDescendants(GetSelectedItems(ItemKind.Variable));
			if (items.Count > 0)
			{
				if (items.Count == 1)
				{
					Genexus.Common.Variable var = (items[0] as Items.VariableItem).Variable;
					Architecture.UI.Framework.Services.UIServices.Clipboard.AddData<Genexus.Common.Variable>(var, GetVariableName, "\n");
				}
				else
				{
					List<Genexus.Common.Variable> variables = new List<Genexus.Common.Variable>(items.Count);
					foreach (Items.VariableItem var in items)
					{
						variables.Add(var.Variable);
					}
					Architecture.UI.Framework.Services.UIServices.Clipboard.AddData<Genexus.Common.Variable>(variables, GetVariableName, "\n");
				}
				toClipboard = true;
			}
			return toClipboard;
		}
		static string GetVariableName(Genexus.Common.Variable var)
		{
			return var.Name;
		}

		/// <summary>
		/// Variable data wins over objects: if both are present, only the variables are pasted.
		/// </summary>
		protected override bool ExecutePaste(CommandData commandData)
		{
			if (UIServices.Clipboard.HasData<Genexus.Common.Variable>())
			{
				System.Collections.IEnumerable list = UIServices.Clipboard.GetData<Genexus.Common.Variable>();
				InsertObjects(list, "Paste variables");
			    return true;
			}
			
			bool hasIt = UIServices.Clipboard.HasObjects(Genexus.Common.ObjClass.Attribute, Genexus.Common.ObjClass.SDT, Genexus.Common.ObjClass.Domain);
			if (!hasIt && UIServices.Clipboard.HasObjects<Genexus.Common.Objects.Transaction>())
			{
				foreach (Genexus.Common.Objects.Transaction tr in UIServices.Clipboard.GetObjects<Genexus.Common.Objects.Transaction>())
				{
					if (tr.IsBusinessComponent)
					{
						hasIt = true;
						break;
					}
				}
			}
			if (hasIt)
			{
				System.Collections.IEnumerable objects = UIServices.Clipboard.GetObjects();
				InsertObjects(objects, "Paste attributes, domains, SDTs or BCs");
				return true;
			}
			return false;
		}

		/// <summary>
		/// While a cell is being edited, false leaves the command to other handlers. Otherwise
		/// paste is visible and becomes enabled only when the clipboard holds variables,
		/// attributes, SDTs, domains or business-component transactions.
		/// </summary>
		protected override bool QueryExecutePaste(CommandData commandData, ref CommandStatus status)
		{
			if (IsEditing())
				return false;
			status.State = CommandState.Visible;
			if (Settings.SupportPaste)
			{
				if (UIServices.Clipboard.HasData<Genexus.Common.Variable>())
				{
					status.State = CommandState.Enabled;
					return true;
				}

				bool hasIt = UIServices.Clipboard.HasObjects(Genexus.Common.ObjClass.Attribute, Genexus.Common.ObjClass.SDT, Genexus.Common.ObjClass.Domain);
				if (!hasIt && UIServices.Clipboard.HasObjects<Genexus.Common.Objects.Transaction>())
				{
					foreach (Genexus.Common.Objects.Transaction tr in UIServices.Clipboard.GetObjects<Genexus.Common.Objects.Transaction>())
					{
						if (tr.IsBusinessComponent)
						{
							hasIt = true;
							break;
						}
					}
				}
				if (hasIt)
				{
					status.State = CommandState.Enabled;
					return true;
				}
			}
			return true;
		}

		/// <summary>
		/// Takes the name from a context position or a part-position-by-name and matches it
		/// exactly, case included, against the variable's name; other position kinds never match.
		/// </summary>
		protected override bool MatchItemPosition(Jalnora.Common.Controls.Editors.StructItem item, Jalnora.Common.Location.IPosition position)
		{
			string name;
			if (position is Jalnora.Common.Location.ContextPosition)
				name = ((Jalnora.Common.Location.ContextPosition)position).Context;
			else if (position is KBPartPositionByName)
				name = ((KBPartPositionByName)position).Name;
			else
				return false;

			Editors.Variables.Items.VariableItem variableItem = item as Editors.Variables.Items.VariableItem;
			if (variableItem == null || variableItem.Variable == null)
				return false;
			return name == variableItem.Variable.Name;
		}


        /// <summary>
        /// Type cells supply their own tooltip details; every other cell uses the base tooltip.
        /// </summary>
        protected override bool GetCellTooltip(StructItem item, StructCell cell, ref string title, ref string text)
        {
            if (cell is Packages.Editors.Common.Cells.TypeCell<Items.VariableItem>)
            {
                return (cell as Packages.Editors.Common.Cells.TypeCell<Items.VariableItem>).GetTypeDetails(ref title, ref text);
            }
            return base.GetCellTooltip(item, cell, ref title, ref text);
        }


		/// <summary>
		/// References is enabled only when the selected variable's based-on property is set.
		/// </summary>
		bool QueryExecuteReferences(CommandData commandData, ref CommandStatus status)
		{
			if (commandData.Context == this && Selection.Count > 0)
			{
				Genexus.Common.Variable variable = Selection.SelectedObject as Genexus.Common.Variable;
				if (variable != null)
				{
					status.Enable(variable.GetPropertyValue("idBasedOn") != null);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The attribute the variable is based on is used first, then its domain; if neither is
		/// set, nothing is shown and false is returned.
		/// </summary>
		bool ExecuteReferences(CommandData commandData)
		{
			if (commandData.Context == this && Selection.Count > 0)
			{
				Genexus.Common.Variable variable = Selection.SelectedObject as Genexus.Common.Variable;
				if (variable != null)
				{
					KBObject kbOdjBasedOn = variable.AttributeBasedOn;
					if (kbOdjBasedOn == null)
						kbOdjBasedOn = variable.DomainBasedOn;
					if (kbOdjBasedOn != null)
					{
						UIServices.CallBrowser.ShowObjectReferences(kbOdjBasedOn);
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The command label names the object found first among attribute, domain and associated
		/// object. When none is found, it is reported as handled but left disabled.
		/// </summary>
		bool QueryOpenVariableType(CommandData commandData, ref CommandStatus status)
		{
			if (commandData.Context == this && Selection.Count > 0)
			{
				Genexus.Common.Variable variable = Selection.SelectedObject as Genexus.Common.Variable;
				if (variable != null)
				{
					IKBObject kbObjBasedOn = variable.AttributeBasedOn ?? variable.DomainBasedOn ?? StructureHelper.GetAssociatedObject(variable);
					if (kbObjBasedOn != null)
					{
						status.Text = Genexus.UI.Resources.Messages.FormatOpenVariableType(kbObjBasedOn.Name);
						status.Enable();
					}
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// An attribute or domain basis is selected rather than opened; only the associated-object
		/// case opens a document. The method returns false in every case.
		/// </summary>
		bool ExecuteOpenVariableType(CommandData commandData)
		{
			if (commandData.Context == this && Selection.Count > 0)
			{
				Genexus.Common.Variable variable = Selection.SelectedObject as Genexus.Common.Variable;
				if (variable != null)
				{
					KBObject kbObjToOpen = null;
					if (variable.AttributeBasedOn != null)
					{
						Selection.SetSelection(variable.AttributeBasedOn, null);
					}
					else if (variable.DomainBasedOn != null)
					{
						Selection.SetSelection(variable.DomainBasedOn, null);
					}
					else
					{
						kbObjToOpen = StructureHelper.GetAssociatedObject(variable);
					}

					if (kbObjToOpen != null)
					{
						Architecture.UI.Framework.Services.UIServices.DocumentManager.OpenDocument(kbObjToOpen, OpenDocumentOptions.CurrentVersion);
					}
				}
			}
			return false;
		}

		bool QueryOpenVariableHelp(CommandData commandData, ref CommandStatus status)
		{
			if (commandData.Context == this && Selection.Count > 0)
			{
				Genexus.Common.Variable variable = Selection.SelectedObject as Genexus.Common.Variable;
				if (variable != null)
				{
					status.Enable();
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Opens the help-source property's type editor on the variable, but only when that editor
		/// is modal; other editor styles return false without any action.
		/// </summary>
		bool ExecuteOpenVariableHelp(CommandData commandData)
		{
			if (commandData.Context == this && Selection.Count > 0)
			{
				Genexus.Common.Variable variable = Selection.SelectedObject as Genexus.Common.Variable;
				if (variable != null)
				{
					PropertyDescriptor descriptor = variable.GetPropertyDescriptor("idHELPSOURCE");
					TypeDescriptorContext typeContext = new TypeDescriptorContext(descriptor, variable);
					System.Drawing.Design.UITypeEditor editor = descriptor.GetEditor(typeof(System.Drawing.Design.UITypeEditor)) as System.Drawing.Design.UITypeEditor;
					if( editor != null && editor.GetEditStyle() == System.Drawing.Design.UITypeEditorEditStyle.Modal )
					{
						editor.EditValue(typeContext, null, variable.GetPropertyValue("idHELPSOURCE"));
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Disposes the component container that InitializeComponent creates, then lets the base
		/// editor dispose.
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
