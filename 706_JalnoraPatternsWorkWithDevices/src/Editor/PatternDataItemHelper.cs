/*
 * Inserts data-bound controls, grids, simple grids, action items and action groups into a pattern
 * layout tree, and moves variables into a panel's variables part. The public entry points either
 * show a selection dialog or take the typed objects directly. Each object is then routed by kind:
 * structured types go through member selection and a recursive walk over MemberLevel trees,
 * collections get a grid bound to the whole variable, and anything else becomes one data control.
 * An InsertPosition is passed down and advanced with Next after each placed item. Batch insertions
 * raise the context's IgnoreChanges counter while they run and lower it in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class PatternDataItemHelper
	{
		/// <summary>
		/// Holds the state for CreatePasteCell, which receives it as an untyped object: Factory
		/// creates the new elements and Parent is the element the paste targets.
		/// </summary>
		public class CreatePasteCellData
		{
			public IPatternElementFactory Factory;
			public PatternInstanceElement Parent;
		}

		/// <summary>
		/// Moves into the panel's variables part every given variable whose Part differs from it.
		/// The part is written back through SetVariablesPartIfChangedForPanel only when at least
		/// one MoveToPart reports a move. Nothing happens when the panel has no variables part.
		/// </summary>
		public static void AddVariables(PatternInstanceElement panelElement, IEnumerable<Variable> vars)
		{
			VariablesPart varPart = WorkWithDevicesSources.GetVariablesPartForPanel(panelElement);
			if (varPart != null)
			{
				bool variablesMoved = false;
				bool changed = false;
				foreach (Variable var in vars)
				{
					// Variables already in the target part are skipped, so repeating the call with
					// the same variables causes no second write-back.
					if (!varPart.Equals(var.Part))
					{
						var.MoveToPart(varPart, out variablesMoved);
						// The flag is combined with OR, so a later variable that did not move
						// cannot clear a move reported for an earlier one.
						changed |= variablesMoved;
					}
				}

				if (changed) 
				{
					WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(panelElement, varPart);
				}
			}
		}

		/// <summary>
		/// This is an iterator, so nothing runs until enumeration starts, including the cast of
		/// data. It creates one new row, either in a table Parent or next to the nearest enclosing
		/// LayoutTableRow, and then yields a fresh cell in that row each time the consumer
		/// advances. The sequence never ends, so callers must stop after taking the cells they
		/// need.
		/// </summary>
		public static IEnumerable<PatternInstanceElement> CreatePasteCell(object data)
		{
			CreatePasteCellData cellData = (CreatePasteCellData)data;
			PatternInstanceElement cell, row;
			if (LayoutReferenceHelper.IsTableElement(cellData.Parent))
			{
				row = cellData.Factory.AddNewElement(cellData.Parent, "row");
			}
			else
			{
				PatternInstanceElement table = cellData.Parent;
				// Walks up the ancestors until it reaches a row element; that row's Parent is the
				// table that receives the new row.
				while (table != null && table.Type != "LayoutTableRow")
				{
					table = table.Parent;
				}
				// With no enclosing row, or a row without a parent, the sequence is empty and no
				// element is created.
				if (table == null || table.Parent == null)
				{
					yield break;
				}
				row = cellData.Factory.AddNewElement(table.Parent, "row");
				// The new row is moved to the index the enclosing row had, placing it at that
				// row's position in the table.
				table.Parent.Children.MoveElement(row, table.Index);
			}

			// Each cell is created only when the consumer asks for the next item; the loop has no
			// exit of its own.
			while (true)
			{
				cell = cellData.Factory.AddNewElement(row, "cell");
				yield return cell;
			}
		}

		/// <summary>
		/// Uses the dialog filtered to attributes. Returns false when the table is null or not a
		/// valid container, or when the dialog is not confirmed.
		/// </summary>
		public static bool InsertAttribute(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos)
		{
			return InsertTypedObjects(context, table, pos, Resources.Strings.InsertAttributeTitle, Resources.Strings.Attribute,
				TypedObjectKind.Attribute, false);
		}

		public static bool InsertVariable(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos)
		{
			return InsertTypedObjects(context, table, pos, Resources.Strings.InsertVariableTitle, Resources.Strings.Variable,
				TypedObjectKind.Variable, false);
		}

		/// <summary>
		/// With asGrid true, non-structured items are inserted without a label and structured ones
		/// have their level marked as a collection.
		/// </summary>
		public static bool InsertAttributeVariable(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos, bool asGrid)
		{
			return InsertTypedObjects(context, table, pos, Resources.Strings.InsertAttVarTitle, Resources.Strings.AttributeVariable,
				TypedObjectKind.AttributeVariable, asGrid);
		}

		/// <summary>
		/// Inserts the given variables with no dialog. The parent is first resolved to its simple
		/// grid or table; a simple grid receives items, anything else receives data controls, both
		/// starting from a default position. Returns false only for a null parent.
		/// </summary>
		public static bool InsertVariables(LayoutEditorContext context, PatternInstanceElement parent, IEnumerable<Variable> variables)
		{
			if (parent == null) { return false; }
			
			parent = LayoutReferenceHelper.GetSimpleGridOrTableElement(parent);

			if (parent.Type == "LayoutSimpleGrid")
            {
				InsertSimpleGridTypedObjects(context, parent, new InsertPosition(), variables);
			}
			else
			{
				InsertTypedObjects(context, parent, new InsertPosition(), false, variables);
			}
			return true;
		}

		/// <summary>
		/// Dialog-driven variant. Returns false when the table is null, is not a valid container,
		/// or the dialog is not confirmed; otherwise it inserts the chosen objects and returns
		/// true.
		/// </summary>
		private static bool InsertTypedObjects(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos,
											   string title, string actionStr, TypedObjectKind filter, bool asGrid)
		{
			if (table == null || !PatternTableHelper.IsValidContainer(table)) { return false; }

			IEnumerable typedObjs;
			// show selection dialog
			bool res = AttributeVariableHelper.SelectAttVarDomDialog(context.LayoutRoot.Parent,
				title, Resources.Strings.FormatInsertAttVarAction(actionStr), filter, out typedObjs);

			// insert selected objects into layout
			if (res)
			{
				InsertTypedObjects(context, table, pos, asGrid, typedObjs);
				return true;
			}

			return false;
		}

		/// <summary>
		/// CheckNullTable resolves the target table before any insertion. The counter is
		/// decremented in finally, so an exception partway through the loop does not leave
		/// IgnoreChanges raised.
		/// </summary>
		private static void InsertTypedObjects(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos, bool asGrid, IEnumerable typedObjs)
		{
			context.IgnoreChanges++;

			try
			{
				table = context.CheckNullTable(table);
				
				// insert selected objects into layout
				foreach (ITypedObject typedObj in typedObjs)
				{
					// The structured-type test comes first, so a structured collection goes
					// through InsertStructure, which marks its level as a collection, rather than
					// through InsertCollection.
					if (StructureHelper.IsStructuredType(typedObj.Type))
					{
						InsertStructure(context, typedObj, table, pos, asGrid);
					}
					else if (typedObj.IsCollection)
					{
						InsertCollection(context, typedObj, table, pos);
					}
					else
					{
						InsertDataItem(context, table, pos, typedObj, false, asGrid);
					}
					// Advances once per top-level object, after whatever advancing the structure
					// insertion did for its own members.
					pos.Next(table);
				}
			}
			finally
			{
				context.IgnoreChanges--;
			}
		}

		/// <summary>
		/// Places a grid in a free cell and returns its inner table, not the grid. When the new
		/// grid already has children, the first child is reused as that table; otherwise one is
		/// added. Web layouts get tableType Responsive.
		/// </summary>
		private static PatternInstanceElement InsertEmptyGrid(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos)
		{
			PatternInstanceElement cell = PatternTableHelper.GetFreePatternCell(context.Factory, table, pos);
			PatternInstanceElement gridElem = context.Factory.AddNewElement(cell, "grid");
			if (gridElem.Children.Count > 0)
			{
				table = gridElem.Children[0];
			}
			else
			{
				table = context.Factory.AddNewElement(gridElem, "table");
			}
            if (table.IsWebLayout())
            {
				table.Attributes.SetPropertyValue("tableType", "Responsive");
			}
			return table;
		}

		// pattern element functions
		public static void InsertGrid(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos)
		{
			table = InsertEmptyGrid(context, table, pos);
			// Inserts into the new grid's table from row 0, column 0 with AddCell and asGrid true,
			// so data items carry no label. If the dialog is cancelled, the empty grid stays in
			// place.
			InsertAttributeVariable(context, table, new InsertPosition(0, 0, InsertOption.AddCell), true);
		}

		public static void InsertSimpleGrid(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos)
		{
			// When the dialog is cancelled, an empty simple grid is still placed in a free cell.
			// When it is confirmed, the selected objects create their own grid.
			if (!InsertSimpleGridTypedObjects(context, table, pos,
								   Resources.Strings.InsertAttVarTitle, Resources.Strings.AttributeVariable, TypedObjectKind.AttributeVariable))
			{
				PatternInstanceElement cell = PatternTableHelper.GetFreePatternCell(context.Factory, table, pos);
				context.Factory.AddNewElement(cell, "simplegrid");
			}
		}

		private static bool InsertSimpleGridTypedObjects(LayoutEditorContext context, PatternInstanceElement tableOrGrid, InsertPosition pos,
									   string title, string actionStr, TypedObjectKind filter)
		{
			IEnumerable typedObjs;
			// show selection dialog
			bool res = AttributeVariableHelper.SelectAttVarDomDialog(context.LayoutRoot.Parent,
				title, Resources.Strings.FormatInsertAttVarAction(actionStr), filter, out typedObjs);

			// insert selected objects into layout
			if (res)
			{
				InsertSimpleGridTypedObjects(context, tableOrGrid, pos, typedObjs);
				return true;
			}

			return false;
		}

		/// <summary>
		/// When tableOrGrid is not a simple grid, the first non-structured object creates a
		/// simplegrid in a free cell and later non-structured objects join it. Structured objects
		/// are collected and inserted after the loop, each as its own simple grid. When tableOrGrid
		/// is a simple grid, all items go straight into it starting at pos.Column.
		/// </summary>
		private static void InsertSimpleGridTypedObjects(LayoutEditorContext context, PatternInstanceElement tableOrGrid, InsertPosition pos, IEnumerable typedObjs)
		{
			context.IgnoreChanges++;
			try
			{
				bool notInNativeTable = tableOrGrid.Type != "LayoutSimpleGrid";
				PatternInstanceElement gridElem = null;
				// A column of -1 means new items stay appended; a value of zero or more is the
				// index the next new item is moved to.
				int column = -1;
				List<ITypedObject> structureElements = new List<ITypedObject>();
				foreach (ITypedObject typedObj in typedObjs)
				{
					if (StructureHelper.IsStructuredType(typedObj.Type))
					{
						if (notInNativeTable)
						{
							structureElements.Add(typedObj);
						}
						else
						{
							(MemberLevel level, bool asReadonly, bool _) = PatternDataItemHelper.SelectMember(context, typedObj, tableOrGrid, true);
							// An object is skipped unless member selection returns a level with
							// members. For a null level the null-conditional comparison is false.
							if (level?.Members.Count > 0)
							{
								if (gridElem == null)
								{
									gridElem = tableOrGrid;
									column = pos.Column;
								}
								int count = gridElem.Children.Count;
								// The grid's collection binding is set from each structure in
								// turn, so a later structure replaces the binding of an earlier
								// one.
								var varCollection = gridElem.Attributes.GetPropertyValueFromString("collection", GetCommomMemberCollection(typedObj, level));
								gridElem.Attributes.SetPropertyValue("collection", varCollection);
								InsertStructureSimpleLevelItems(context, gridElem, typedObj, level, asReadonly);
								// Moves the newly appended items, at indices count to
								// newElemCount-1, into consecutive slots from column. Example: a
								// grid with 4 items, column 1, and 2 new items at indices 4 and 5
								// ends with them at 1 and 2, and column becomes 3. An empty grid,
								// or a column at or past the old count, leaves them appended.
								if (count > 0 && column < count)
								{
									int newElemCount = gridElem.Children.Count;
									for (int i = count; i < newElemCount; ++i)
									{
										gridElem.Children.MoveElement(gridElem.Children[i], column++);
									}
								}
							}
						}
					}
					else
					{
						if (gridElem == null)
						{
							if (notInNativeTable)
							{
								PatternInstanceElement cell = PatternTableHelper.GetFreePatternCell(context.Factory, tableOrGrid, pos);
								gridElem = context.Factory.AddNewElement(cell, "simplegrid");
								// The position advances past the cell the new simplegrid used, so
								// the deferred structures go into later cells.
								pos.Next(tableOrGrid);
							}
							else
							{
								gridElem = tableOrGrid;
								column = pos.Column;
							}
						}
						PatternInstanceElement elem = context.Factory.AddNewElement(gridElem, "item");
						elem.Attributes.SetPropertyValue("attribute", new ControlAttVarReference(typedObj));
						// When column lies past the item count, the item stays appended and column
						// drops to -1 for the rest. Example: column 5 on a grid that now holds 3
						// items gives 5 < 3 false, so column becomes -1.
						if(column >= 0)
						{
							if (column < gridElem.Children.Count)
							{
								gridElem.Children.MoveElement(elem, column++);
							}
							else
							{
								column = -1;
							}
						}
					}
				}
				if (notInNativeTable)
				{
					// Each deferred structure is inserted with asGrid and asSimpleGrid true into
					// free cells of the original container.
					foreach (ITypedObject typedObj in structureElements)
					{
						InsertStructure(context, typedObj, tableOrGrid, pos, true, true);
					}
				}
			}
			finally
			{
				context.IgnoreChanges--;
			}
		}

		/// <summary>
		/// Dialog-driven insertion into an existing simple grid at the given column. Returns false
		/// when the dialog is not confirmed.
		/// </summary>
		public static bool InsertSimpleGridAttributeVariable(LayoutEditorContext context, PatternInstanceElement gridElem, int column)
		{
			return InsertSimpleGridTypedObjects(context, gridElem, new InsertPosition(column, 0),
								   Resources.Strings.InsertAttVarTitle, Resources.Strings.AttributeVariable, TypedObjectKind.AttributeVariable);
		}

		/// <summary>
		/// The supplied item factory builds the element itself; this method only finds the free
		/// cell and hands it over together with the context's factory.
		/// </summary>
		public static void InsertNewItem(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos, ILayoutItemFactory factory)
		{
			PatternInstanceElement cell = PatternTableHelper.GetFreePatternCell(context.Factory, table, pos);
			factory.AddNewElement(context.Factory, cell);
		}

		public static bool InsertStructure(LayoutEditorContext context, ITypedObject typedObj, PatternInstanceElement table,
										   InsertPosition pos, bool asGrid)
		{
			return InsertStructure(context, typedObj, table, pos, asGrid, false);
		}

		/// <summary>
		/// Asks MemberLevel.SelectMembers for the member level of a structured object. For an
		/// object that is not a Variable, it builds a proxy Variable typed as an SDT or Transaction
		/// custom type, taken from the object itself or from its associated object. The result is
		/// (null, false, false) when no proxy can be built. Web layouts pass the original object
		/// and take asSimpleGrid from the selection; other layouts pass the proxy and keep the
		/// caller's asSimpleGrid.
		/// </summary>
		private static (MemberLevel level, bool asReadonly, bool asSimpleGrid) SelectMember(LayoutEditorContext context, ITypedObject typedObj, PatternInstanceElement table, bool asSimpleGrid)
		{
			Variable proxyVar = typedObj as Variable;
			if (proxyVar == null)
			{
				eDBType lenType = eDBType.DATA_NONE;
				KBObject obj = typedObj as KBObject;
				if (obj == null)
				{
					obj = StructureHelper.GetAssociatedObject(typedObj);
				}
				if (obj is SDT)
				{
					lenType = eDBType.DATA_SDT;
				}
				else if (obj is Transaction)
				{
					lenType = eDBType.DATA_TRN;
				}
				if (lenType != eDBType.DATA_NONE)
				{
					// The proxy sits in a new VariablesPart created for the table's instance. It
					// carries only the name and the custom type used for member selection.
					VariablesPart tempPart = new VariablesPart(table.Instance);
					proxyVar = new Variable(typedObj.Name, tempPart);
					proxyVar.SilentSetPropertyValue("ATTCUSTOMTYPE", AttCustomType.CreateFromObject(obj, lenType));
				}
			}
			if (proxyVar != null)
			{
				if (context.LayoutRoot.IsWebLayout())
				{
					return (MemberLevel.SelectMembers(typedObj, out bool asReadonly, out asSimpleGrid), asReadonly, asSimpleGrid);
				}
				else
				{
					return (MemberLevel.SelectMembers(proxyVar, true, out bool asReadonly), asReadonly, asSimpleGrid);
				}
			}
			return (null, false, false);
		}

		public static bool InsertStructure(LayoutEditorContext context, ITypedObject typedObj, PatternInstanceElement table,
										   InsertPosition pos, bool asGrid, bool asSimpleGrid)
		{
			// The work runs inside a ScopedModelObjectCache scope that covers both member
			// selection and insertion.
			using (new Jalnora.Architecture.Common.Cache.ScopedModelObjectCache())
			{
				MemberLevel level;
				bool asReadonly;
				(level, asReadonly, asSimpleGrid) = PatternDataItemHelper.SelectMember(context, typedObj, table, asSimpleGrid);
				if (level != null)
				{
					// Collections and grid requests force the level to be a collection, so the
					// members go into a grid instead of being laid out flat.
					if (typedObj.IsCollection || asGrid)
					{
						level.IsCollection = true;
					}
					return InsertStructureFirstLevel(context, context.CheckNullTable(table), pos, typedObj, level, asReadonly, asSimpleGrid, asGrid);
				}
			}
			return false;
		}

		private static bool InsertStructureFirstLevel(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos,
													  ITypedObject var, MemberLevel level, bool asReadonly, bool asSimpleGrid, bool noLabel)
		{
			// An empty member level inserts the whole object as a single data control.
			if (level.Members.Count == 0)
			{
				InsertDataItem(context, table, pos, var, asReadonly, noLabel);
				return true;
			}
			if (level.IsCollection)
			{
				return InsertStructureSubLevel(context, table, pos, var, level, asReadonly, asSimpleGrid);
			}
			else if (level.Members.Count == 1)
			{
				if (level.Members[0] is MemberLevel subLevel)
				{
					return InsertStructureFirstLevel(context, table, pos, var, subLevel, asReadonly, asSimpleGrid, noLabel);
				}
			}
			// the level may have flat and second level members as siblings, we must insert them inside the outer grid row 
			return InsertStructureFlatLevel(context, table, pos, var, level, asReadonly, asSimpleGrid, noLabel);
		}

		/// <summary>
		/// Handles a collection level that is not a leaf. It creates a grid bound to the level's
		/// collection and lays out its members flat from a fresh position, without labels. Nested
		/// collection sublevels therefore become nested grids.
		/// </summary>
		private static bool InsertStructureMidLevel(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos,
													ITypedObject var, MemberLevel level, bool asReadonly, bool asSimpleGrid)
		{
			PatternInstanceElement gridTable = AddGridWithCollection(context, table, pos, GetCommomMemberCollection(var, level));
			pos = new InsertPosition();
			return InsertStructureFlatLevel(context, gridTable, pos, var, level, asReadonly, asSimpleGrid, true);
		}

		/// <summary>
		/// Walks the members in order. Plain members become data controls whose fieldSpecifier is
		/// the member's text, and collection sublevels become grids that each take one position.
		/// Non-collection sublevels recurse without an extra Next, because their own leaves advance
		/// the position.
		/// </summary>
		private static bool InsertStructureFlatLevel(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos,
													 ITypedObject var, MemberLevel level, bool asReadonly, bool asSimpleGrid, bool noLabel)
		{
			foreach (object member in level.Members)
			{
				if (member is MemberLevel subLevel)
				{
					if (subLevel.IsCollection)
					{
						InsertStructureSubLevel(context, table, pos, var, subLevel, asReadonly, asSimpleGrid);
						pos.Next(table);
					}
					else
					{
						InsertStructureFlatLevel(context, table, pos, var, subLevel, asReadonly, asSimpleGrid, noLabel);
					}
				}
				else
				{
					InsertFlatDataItem(context, table, pos, var, member.ToString(), asReadonly, noLabel);
					pos.Next(table);
				}
			}
			return true;
		}

		/// <summary>
		/// A leaf collection level becomes a simple grid or a regular grid depending on
		/// asSimpleGrid; a non-leaf level goes to the mid-level handler.
		/// </summary>
		private static bool InsertStructureSubLevel(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos,
													ITypedObject var, MemberLevel level, bool asReadonly, bool asSimpleGrid)
		{
			if (level.IsLeafLevel)
			{
				if (asSimpleGrid)
				{
					return InsertStructureSimpleLevel(context, table, pos, var, level, asReadonly);
				}
				return InsertStructureSecondLevel(context, table, pos, var, level, asReadonly);
			}
			return InsertStructureMidLevel(context, table, pos, var, level, asReadonly, asSimpleGrid);
		}

		/// <summary>
		/// Builds the collection expression: "&amp;" plus the object name, plus "." and
		/// CommonMember when that is non-empty. Example: name Customers with CommonMember Items
		/// gives "&amp;Customers.Items"; with null or empty it gives "&amp;Customers".
		/// </summary>
		private static string GetCommomMemberCollection(ITypedObject var, MemberLevel level)
		{
			string collection = level.CommonMember;
			if (collection != null && collection.Length > 0)
			{
				collection = "." + collection;
			}
			return "&" + var.Name + collection;
		}

		private static bool InsertStructureSimpleLevel(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos,
													   ITypedObject var, MemberLevel level, bool asReadonly)
		{
			PatternInstanceElement cell = PatternTableHelper.GetFreePatternCell(context.Factory, table, pos);
			PatternInstanceElement gridElem = context.Factory.AddNewElement(cell, "simplegrid");
			// The expression is converted through GetPropertyValueFromString, so the property's
			// own conversion produces the stored value.
			var varCollection = gridElem.Attributes.GetPropertyValueFromString("collection", GetCommomMemberCollection(var, level));
			gridElem.Attributes.SetPropertyValue("collection", varCollection);
			return InsertStructureSimpleLevelItems(context, gridElem, var, level, asReadonly);
		}

		/// <summary>
		/// Flattens nested levels depth-first into items of one simple grid. Each item refers to
		/// the same object and uses the member's text as its fieldSpecifier.
		/// </summary>
		private static bool InsertStructureSimpleLevelItems(LayoutEditorContext context, PatternInstanceElement gridElem,
															ITypedObject var, MemberLevel level, bool asReadonly)
		{
			foreach (object member in level.Members)
			{
				if (member is MemberLevel subLevel)
				{
					InsertStructureSimpleLevelItems(context, gridElem, var, subLevel, asReadonly);
				}
				else
				{
					PatternInstanceElement elem = context.Factory.AddNewElement(gridElem, "item");
					elem.Attributes.SetPropertyValue("attribute", new ControlAttVarReference(var));
					if (asReadonly)
					{
						elem.Attributes.SetPropertyValue("readonly", "True");
					}
					var fieldSpec = elem.Attributes.GetPropertyValueFromString("fieldSpecifier", member.ToString());
					elem.Attributes.SetPropertyValue("fieldSpecifier", fieldSpec);
					// update control name
					InstanceEditorHelper.SetControlNameIfNeeded(context.MultiFormEditor, elem);
				}
			}
			return true;
		}

		/// <summary>
		/// A non-structured collection gets a grid bound to the whole variable, with one label-less
		/// column for the "item(0)" field.
		/// </summary>
		private static void InsertCollection(LayoutEditorContext context, ITypedObject var, PatternInstanceElement table, InsertPosition pos)
		{
			PatternInstanceElement gridTable = AddGridWithCollection(context, table, pos, "&" + var.Name);
			InsertGridDataItem(context, gridTable, new InsertPosition(), var, "item(0)", false);
		}

		/// <summary>
		/// Works like InsertEmptyGrid and adds the collection binding. Here the Responsive check is
		/// made on the outer table passed in, not on the grid's table.
		/// </summary>
		private static PatternInstanceElement AddGridWithCollection(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos, string collectionStr)
		{
			PatternInstanceElement cell = PatternTableHelper.GetFreePatternCell(context.Factory, table, pos);
			PatternInstanceElement gridElem = context.Factory.AddNewElement(cell, "grid");
			var collection = gridElem.Attributes.GetPropertyValueFromString("collection", collectionStr);
			gridElem.Attributes.SetPropertyValue("collection", collection);
			PatternInstanceElement gridTable;
			if (gridElem.Children.Count > 0)
			{
				gridTable = gridElem.Children[0];
			}
			else
			{
				gridTable = context.Factory.AddNewElement(gridElem, "table");
			}
			if (table.IsWebLayout())
			{
				gridTable.Attributes.SetPropertyValue("tableType", "Responsive");
			}
			return gridTable;
		}

		/// <summary>
		/// SetControlNameIfNeeded runs a second time here, after the field specifier has been set
		/// on the control that InsertDataItem already named.
		/// </summary>
		private static PatternInstanceElement InsertFlatDataItem(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos,
												   ITypedObject var, string fieldSpecStr, bool asReadonly, bool noLabel)
		{
			PatternInstanceElement elem = InsertDataItem(context, table, pos, var, asReadonly, noLabel);
			var fieldSpecifier = elem.Attributes.GetPropertyValueFromString("fieldSpecifier", fieldSpecStr);
			elem.Attributes.SetPropertyValue("fieldSpecifier", fieldSpecifier);
			// update control name
			InstanceEditorHelper.SetControlNameIfNeeded(context.MultiFormEditor, elem);
			return elem;
		}

		private static PatternInstanceElement InsertGridDataItem(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos,
												   ITypedObject var, string fieldSpecStr, bool asReadonly)
		{
			return InsertFlatDataItem(context, table, pos, var, fieldSpecStr, asReadonly, true);
		}

		/// <summary>
		/// Grid items start at row 0, column 0 with AddCell. Nested levels are flattened into the
		/// same grid table.
		/// </summary>
		private static bool InsertStructureSecondLevel(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos,
													   ITypedObject var, MemberLevel level, bool asReadonly)
		{
			PatternInstanceElement gridTable = AddGridWithCollection(context, table, pos, GetCommomMemberCollection(var, level));
			pos = new InsertPosition(0, 0, InsertOption.AddCell);
			return InsertStructureSecondLevelItems(context, gridTable, pos, var, level, asReadonly);
		}

		private static bool InsertStructureSecondLevelItems(LayoutEditorContext context, PatternInstanceElement gridTable, InsertPosition pos,
															ITypedObject var, MemberLevel level, bool asReadonly)
		{
			foreach (object member in level.Members)
			{
				if (member is MemberLevel subLevel)
				{
					InsertStructureSecondLevelItems(context, gridTable, pos, var, subLevel, asReadonly);
				}
				else
				{
					InsertGridDataItem(context, gridTable, pos, var, member.ToString(), asReadonly);
					pos.Next(gridTable);
				}
			}
			return true;
		}

		/// <summary>
		/// Every data control goes into a free cell found from the position. readonly is set to
		/// "True" and labelPosition to "None" only when requested.
		/// </summary>
		private static PatternInstanceElement InsertDataItem(LayoutEditorContext context, PatternInstanceElement table,
													   InsertPosition pos, ITypedObject typedObj, bool asReadonly, bool noLabel)
		{
			PatternInstanceElement cell = PatternTableHelper.GetFreePatternCell(context.Factory, table, pos);
			PatternInstanceElement elem = context.Factory.AddNewElement(cell, "data");
			elem.Attributes.SetPropertyValue("attribute", new ControlAttVarReference(typedObj));
			if (asReadonly)
			{
				elem.Attributes.SetPropertyValue("readonly", "True");
			}
			if (noLabel)
			{
				elem.Attributes.SetPropertyValue("labelPosition", "None");
			}
			// update control name
			InstanceEditorHelper.SetControlNameIfNeeded(context.MultiFormEditor, elem);
			return elem;
		}

		public static void InsertActionItem(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos, string name)
		{
			PatternInstanceElement cell = PatternTableHelper.GetFreePatternCell(context.Factory, table, pos);
			// onClickEvent is set inside the initializer passed to AddNewElement, and only when a
			// non-empty event name was given.
			context.Factory.AddNewElement(cell, "action", delegate(PatternInstanceElement elem)
			{
				if (!string.IsNullOrEmpty(name))
				{
					elem.Attributes.SetPropertyValue("onClickEvent", new GxEventReference(name));
				}
			});
		}

		/// <summary>
		/// Lazily yields the variables referenced by the element's properties whose declared type
		/// derives from AttributeVariableReference; IsSubclassOf excludes that exact base type. The
		/// element's Attributes must be a PropertiesObject, and non-variable references are
		/// skipped.
		/// </summary>
		public static IEnumerable<Variable> GetUsedVariables(PatternInstanceElement element)
		{
			foreach (PropDefinition propDef in (element.Attributes as PropertiesObject).GetPropertiesDefinition())
			{
				if (propDef.PropertyType.IsSubclassOf(typeof(AttributeVariableReference)))
				{
					AttributeVariableReference att = (element.Attributes as PropertiesObject).GetPropertyValue<AttributeVariableReference>(propDef.Name);
					if (att != null && att.IsVariable)
					{
						yield return (Variable)att.TypedObject;
					}
				}
			}
		}

		/// <summary>
		/// Gathers the existing group names and passes them to the dialog; cancelling returns null
		/// with nothing changed. On OK it adds an actiongroup control in a free cell and a matching
		/// actionGroup definition under actionGroups, both with the same controlName. For a dynamic
		/// group it also adds the dynamic-items user control.
		/// </summary>
		public static PatternInstanceElement InsertActionGroup(LayoutEditorContext context, PatternInstanceElement table, InsertPosition pos)
		{
			HashSet<string> usedNames = new HashSet<string>();
			// Get all existing group names
			foreach (PatternInstanceElement existingGroup in context.LayoutRoot.SelectElements(string.Format("./{0}/{1}", "actionGroups", "actionGroup")))
			{
				string existingName = existingGroup.Attributes.GetPropertyValue<string>("controlName");
				if (!usedNames.Contains(existingName))
				{
					usedNames.Add(existingName);
				}
			}
			
			string groupName = null;
			bool dynamicGroup = false;
			using (SelectActionGroupDialog dialog = new SelectActionGroupDialog(usedNames))
			{
				dialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				// The dialog is shown modally with context.Site as owner; any result other than OK
				// aborts.
				if (dialog.ShowDialog(context.Site) != System.Windows.Forms.DialogResult.OK)
				{
					return null;
				}
				groupName = dialog.GroupName;
				dynamicGroup = dialog.DynamicGroup;
			}
			
			PatternInstanceElement cell = PatternTableHelper.GetFreePatternCell(context.Factory, table, pos);
			context.Factory.AddNewElement(cell, "actiongroup", delegate(PatternInstanceElement elem)
			{
				elem.Attributes.SetPropertyValue("controlName", groupName);
			});
			
			// Check if a group element exists
			PatternInstanceElement groupsElement = context.LayoutRoot.SelectSingleElement("actionGroups");
			// The actionGroups container is created under the layout root only the first time a
			// group is added.
			if (groupsElement == null)
			{
				groupsElement = context.Factory.AddNewElement(context.LayoutRoot, "actionGroups");
			}
			
			// Add the new group
			PatternInstanceElement actionGroup = context.Factory.AddNewElement(groupsElement, "actionGroup");
			actionGroup.Attributes.SetPropertyValue("controlName", groupName);
			
			// Add Dynamic Action Group
			if (dynamicGroup)
			{
				ControlDefinition dynamicItemsDefinition = CalroRaServices.UserControlsManager.GetDefinition(table.InstancePart.Model, "ActionGroupDynamicItems");
				// If the ActionGroupDynamicItems definition is not found, the group is still
				// returned without the dynamic item.
				if (dynamicItemsDefinition != null)
				{
					PatternInstanceElement item = context.Factory.AddNewElement(actionGroup, "item");
					// The user-control wrapper gets gxControlType in its initializer, and the
					// control id string is passed to AddNewElement. Its resources are then ensured
					// for the wrapper's owner object and properties.
					PatternInstanceElement ucw = context.Factory.AddNewElement(item, "ucw", delegate(PatternInstanceElement e)
					{
						e.Attributes.SetPropertyValue("gxControlType", dynamicItemsDefinition.ControlInfoId);
					}, dynamicItemsDefinition.ControlInfoId.ToString());

					(CalroRaServices.UserControlsManager as Jalnora.Elderen.Common.Services.IUserControlsManagerServiceResources).EnsureResources(dynamicItemsDefinition, ucw.Instance.OwnerObject, ucw.Attributes as PropertiesObject);
				}
			}
			return actionGroup;
		}
	}
}
