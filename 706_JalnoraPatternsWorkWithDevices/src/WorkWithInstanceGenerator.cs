/*
 * Builds the default layout and data model of a Work With Devices pattern instance from a parent
 * transaction, or a bare list when there is no parent. Generate walks the transaction structure
 * recursively through AddLevel. The root level gets a list with a grid, orders, filters and an
 * Insert action. Every level gets a detail whose tabs come from the level itself, from parallel
 * transactions and from subordinated levels or transactions. Layouts must exist before actions are
 * put in their action bars, so each builder adds its layouts first and its actions after.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Language;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Structure;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Interfaces;
using Jalnora.Elderen.Common.Types;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Patterns.WorkWithDevices
{
	internal class WorkWithInstanceGenerator : DefaultInstanceGenerator
	{
		#region Fields
		/// <summary>
		/// Set by Generate for each run, from the instance's style object, and read by
		/// AddTabularLayout to pick control classes on View and Edit layouts.
		/// </summary>
		private bool patternInstaceUseDesingSystem = false;
		
		internal const string DEFAULT_VIEW_LAYOUT = "ABDFDC00-6CAD-4DA6-B70A-8B141910EC03";
		internal const string DEFAULT_EDIT_LAYOUT = "893E664F-1ACF-4648-9CB0-B18D2FBC94CF";

		/// <summary>
		/// Object name placed in front of the Save and Cancel calls in generated event code, as in
		/// SAVE_CODE and AddSDApiAction.
		/// </summary>
		private const string SD_API_OBJECT = "GeneXus.SD.Actions";
		internal const string SD_ACTION_SAVE = "Save";
		internal const string SD_ACTION_CANCEL = "Cancel";
		#endregion

		#region Overriden Methods

		public override void Generate(KBObject baseObject, PatternInstance instance)
		{
			// With no parent object there is no structure to walk, so only a default list layout
			// is written to the instance.
			if (baseObject == null)
			{
				GenerateStandaloneDefault(instance);
				return;
			}

			Transaction baseTransaction = baseObject as Transaction;
			if (baseTransaction == null)
			{
				throw new PatternException(WorkWithDevices.Resources.Messages.ParentMustBeTransaction);
			}

			// The generated model is built in memory on this object and written to the pattern
			// instance only at the end.
			WorkWithDevicesInstance generator = new WorkWithDevicesInstance(baseObject.Model);

			generator.Name = instance.Name;

			// The generator object can be reused across runs, so the flag is cleared before it is
			// set from the current instance's style.
			patternInstaceUseDesingSystem = false;

			IStyleableObject styleObj = instance as IStyleableObject;
			if (styleObj != null)
			{
				KBObject styleObject = styleObj.GetStyleObject(null);
				if (styleObject != null && styleObject is DesignSystem)
				{
					patternInstaceUseDesingSystem = true;
				}
			}

			this.Generate(baseTransaction, generator);

			// SaveTo runs inside a ScopedValuesCache using block, so the cache lives only for the
			// save and is disposed when it ends.
			using (new ScopedValuesCache())
			{
				generator.SaveTo(instance);
			}
		}

		public override bool GetDependencies(IList<KBObjectDescriptor> dependencies)
		{
			// Declares the object types the generated instance depends on and always reports
			// success.
			dependencies.Add(PackageManager.Manager.GetKBObjectDescriptor(ObjClass.Transaction));
			dependencies.Add(PackageManager.Manager.GetKBObjectDescriptor(ObjClass.Table));
			dependencies.Add(PackageManager.Manager.GetKBObjectDescriptor(ObjClass.Attribute));
			return true;
		}
		#endregion

		/// <summary>
		/// Creates one level keyed by the instance's own Guid, with a list that has a View layout
		/// holding an empty Grid1 grid and a Table1 named table. No detail, orders or filters are
		/// added.
		/// </summary>
		private void GenerateStandaloneDefault(PatternInstance instance)
		{
			string rootDataGuid = instance.Guid.ToString();
			WorkWithDevicesInstance generator = new WorkWithDevicesInstance(instance.Model);

			LevelElement instanceLevel = generator.AddLevel(rootDataGuid);
			instanceLevel.Name = instance.Name;
			instanceLevel.Description = instance.Description;
			instanceLevel.List = new ListElement();

			// The returned table has no rows yet, so Rows[0] and Cells[0] below refer to the row
			// and cell added here.
			LayoutTableElement defaultViewLayoutTable = AddDefaultLayout(instanceLevel.List, "View", rootDataGuid);
			defaultViewLayoutTable.Rows.Add(new LayoutTableRowElement(rootDataGuid));
			defaultViewLayoutTable.Rows[0].Cells.Add(new LayoutTableCellElement(rootDataGuid));
			defaultViewLayoutTable.Rows[0].Cells[0].Grid = new LayoutGridElement(rootDataGuid);
			defaultViewLayoutTable.Rows[0].Cells[0].Grid.ControlName = "Grid1";

			LayoutNamedTableElement gridTable = new LayoutNamedTableElement(rootDataGuid);

			defaultViewLayoutTable.Rows[0].Cells[0].Grid.Tables.Add(gridTable);
			gridTable.ControlName = "Table1";
			generator.SaveTo(instance);
		}

		/// <summary>
		/// Starts the recursive level walk at the root of the transaction structure.
		/// </summary>
		private void Generate(Transaction transaction, WorkWithDevicesInstance instance)
		{
			AddLevel(instance, transaction.Structure.Root);
		}

		/// <summary>
		/// Adds a level to the visual pattern Instance
		/// </summary>
		/// <param name="instance">WWD Instance</param>
		/// <param name="trnLevel">Transaction Structure Level</param>
		private void AddLevel(WorkWithDevicesInstance instance, TransactionLevel trnLevel)
		{
			// The level's data id is the transaction level's Guid, which links the generated level
			// back to its source level.
			string levelDataId = trnLevel.Guid.ToString();
			LevelElement level = instance.AddLevel(levelDataId);
			level.Name = trnLevel.Name;
			level.Description = trnLevel.Description;

			// Only the root level gets a list (grid) view. Nested levels are shown as tabs of
			// their parent's detail and get only a detail.
			if (trnLevel == trnLevel.Structure.Root)
			{
				AddList(level, trnLevel);
			}


			AddDetail(level, trnLevel);

			// Depth first: a level's children are added right after it, so the instance's levels
			// follow the structure's pre-order.
			foreach (TransactionLevel secondLevel in trnLevel.Levels)
			{
				AddLevel(instance, secondLevel);
			}
		}

		/// <summary>
		/// Builds the list view of the root level: a View grid layout, a grid data entry named
		/// after the grid control, orders, filters and the Insert action. The layout must be added
		/// before AddStandardAction, because AddActionInActionBar looks up the View layout by type.
		/// </summary>
		private void AddList(LevelElement instanceLevel, TransactionLevel trnLevel)
		{
			instanceLevel.List = new ListElement();

			string levelDescription;

			if (Pluralizer.IsNounPlural(trnLevel.Description))
				levelDescription = trnLevel.Description;
			else
				levelDescription = Pluralizer.ToPlural(trnLevel.Description);

			// The configured title has its "<Object>" token replaced by the transaction name. For
			// example, transaction Customer turns each "<Object>" in the title into "Customer".
			var levelTitle = instanceLevel.Instance.Settings.Labels.WorkWithTitle;

			instanceLevel.List.Caption = levelTitle.Replace("<Object>", trnLevel.Transaction.Name);

			GridDataElement gridData = new GridDataElement();

			// The grid data entry is linked to the grid control by name, here Grid1 from
			// AddGridLayout.
			gridData.Name = this.AddGridLayout(instanceLevel.List, "View", trnLevel).ControlName;
			instanceLevel.List.GridDatas.Add(gridData);

			AddGridOrders(gridData, trnLevel);
			AddGridFilter(gridData, trnLevel);

			StringBuilder eventCode = new StringBuilder();
			// The Insert action is added with high priority only if the settings define it with
			// DefaultMode set. Otherwise the event string stays empty.
			AddStandardAction(instanceLevel.List, "Insert", trnLevel, eventCode, true);
			instanceLevel.List.Events = eventCode.ToString();
		}

		#region Layout Utility functions

		/// <summary>
		/// Builds a layout whose MainTable (class GridContainer) holds one cell with grid Grid1.
		/// The grid's named table Table1 has one row whose cells show the image attribute, then the
		/// description attribute. When both exist and differ, the columns are 44 pixels and 100
		/// percent wide. If neither adds a cell, the first attribute of the level is shown instead.
		/// Returns the grid so callers can read its name or set its default action.
		/// </summary>
		private LayoutGridElement AddGridLayout(IDataView dataView, string layoutType, TransactionLevel level)
		{
			string levelGuid = level.Guid.ToString();
			LayoutTableElement layoutTable = AddDefaultLayout(dataView, layoutType, levelGuid);
			layoutTable.Class = "GridContainer";

			LayoutNamedTableElement namedTable = new LayoutNamedTableElement(levelGuid);
			namedTable.Rows.Add(new LayoutTableRowElement(levelGuid));
			namedTable.ControlName = "Table1";

			LayoutTableRowElement tableRow = new LayoutTableRowElement(levelGuid);
			LayoutTableCellElement tableCell = new LayoutTableCellElement(levelGuid);
			LayoutGridElement gridTableGridElement = new LayoutGridElement(levelGuid);
			gridTableGridElement.ControlName = "Grid1";

			layoutTable.Rows.Add(tableRow);
			tableRow.Cells.Add(tableCell);
			tableCell.Grid = gridTableGridElement;
			gridTableGridElement.Tables.Add(namedTable);

			// The image cell is added first, so it sits left of the description cell in the row.
			if (level != null
				&& level.ImageAttribute != null)
			{
				LayoutTableCellElement imgTableCell = AddAttributeTableCell(namedTable.Rows[0],
							level.ImageAttribute.Attribute, null);

				imgTableCell.Data.Class = "WWImage";
			}

			// When the description attribute is the image attribute it already has a cell, so no
			// second cell is added.
			if (level != null
				&& level.DescriptionAttribute != null
				&& level.DescriptionAttribute != level.ImageAttribute)
			{
				LayoutTableCellElement nameTableCell = AddAttributeTableCell(namedTable.Rows[0],
									level.DescriptionAttribute.Attribute, null);
				nameTableCell.VAlign = "Middle";
				if (level.Transaction != null && level.Transaction.Model != null)
				{
					nameTableCell.Data.Class = "AttributeTitle";
				}
			}

			if (level != null
				&& level.ImageAttribute != null
				&& level.DescriptionAttribute != null
				&& level.DescriptionAttribute != level.ImageAttribute)
			{
				// Two column styles are added only when both cells exist: a fixed 44 pixel column
				// for the image and the rest of the width for the description.
				namedTable.ColumnsStyle = new TableStyleCollection();
				namedTable.ColumnsStyle.Styles.Add(
					new ElementStyle()
					{
						Unit = ElementStyleUnit.Pixels,
						Value = 44
					}
				);
				namedTable.ColumnsStyle.Styles.Add(ElementStyle.Style100Percent);
			}

			// Fallback so the grid row is never left empty when the level has attributes. It uses
			// only the first attribute.
			if (namedTable.Rows[0].Cells.Count == 0
				&& (level.Attributes.Count > 0))
			{
				AddAttributeTableCell(namedTable.Rows[0], level.Attributes.First().Attribute, null);
			}

			return gridTableGridElement;
		}

		/// <summary>
		/// Adds a layout of the given type to the view and gives it a root table named MainTable,
		/// identified by tableId. The caller fills in the rows. Later lookups by type, such as
		/// AddActionInActionBar, find the first layout added with that type.
		/// </summary>
		private LayoutTableElement AddDefaultLayout(IDataView dataView, string layoutType, string tableId)
		{
			LayoutElement layout = new LayoutElement();
			layout.Type = layoutType;
			dataView.Layouts.Add(layout);
			layout.Id = LayoutReferenceHelper.GetLayoutGuid(layout);

			LayoutTableElement layoutTable = new LayoutTableElement(tableId);
			layoutTable.ControlName = "MainTable";
			layout.Table = layoutTable;

			return layoutTable;
		}
		#endregion

		#region Attributes
		/// <summary>
		/// Overload with no label position. When the label is null the cell's label is hidden.
		/// </summary>
		private LayoutTableCellElement AddAttributeTableCell(LayoutTableRowElement row, Jalnora.Elderen.Common.Objects.Attribute attribute, string label)
		{
			return this.AddAttributeTableCell(row, attribute, label, null);
		}

		/// <summary>
		/// Adds a cell bound to the attribute and keyed by its Guid. A null label sets the position
		/// to "None". A label sets the caption, and the position is set only when one is given that
		/// is not "Platform Default", so the platform keeps its own default in that case.
		/// </summary>
		private LayoutTableCellElement AddAttributeTableCell(LayoutTableRowElement row, Jalnora.Elderen.Common.Objects.Attribute attribute, string label, string labelPosition)
		{
			LayoutTableCellElement tableCell = new LayoutTableCellElement(attribute.Guid.ToString());
			tableCell.Data = new LayoutDataItemElement(new ControlAttVarReference(attribute));
			if (label == null)
				tableCell.Data.LabelPosition = "None";
			else
			{
				tableCell.Data.LabelCaption = label;
				if (labelPosition != null && labelPosition != "Platform Default")
					tableCell.Data.LabelPosition = labelPosition;
			}

			row.Cells.Add(tableCell);
			return tableCell;
		}
		#endregion

		#region Grid Layout

		/// <summary>
		/// Adds at most one order, ascending on the description attribute and titled by its
		/// contextual title. Media, Guid, boolean, video and audio attributes give no sort order.
		/// </summary>
		private void AddGridOrders(GridDataElement gridData, TransactionLevel level)
		{
			TransactionAttribute attDescr = level.DescriptionAttribute;

			if (attDescr != null
				&& attDescr.Attribute.Type != eDBType.MULTIMEDIA
				&& attDescr.Attribute.Type != eDBType.GUID
				&& attDescr.Attribute.Type != eDBType.BOOLEAN
				&& attDescr.Attribute.Class != AttributeClass.Video
				&& attDescr.Attribute.Class != AttributeClass.Audio)
			{
				OrderElement order = this.AddOrder(gridData, attDescr.Attribute.ContextualTitleProperty);
				AddOrderAttribute(order, attDescr, attDescr.Attribute.ContextualTitleProperty, true);
			}
		}

		private OrderElement AddOrder(GridDataElement gridData, string name)
		{
			OrderElement order = new OrderElement(name);
			gridData.Orders.Add(order);
			return order;
		}

		/// <summary>
		/// Each call appends one attribute to the order, with its sort direction.
		/// </summary>
		private void AddOrderAttribute(OrderElement orderElement, TransactionAttribute att, string attDescription, bool ascending)
		{
			OrderAttributeElement orderAtt = orderElement.AddOrderAttribute();
			orderAtt.Attribute = new AttributeReferenceOrVariable(att.Attribute);
			orderAtt.Description = attDescription;
			orderAtt.Ascending = ascending;
		}

		/// <summary>
		/// Two filter groups are built. Search holds each searchable string attribute of the level.
		/// Advanced holds local date attributes as ranges, attributes with enumerated values, and
		/// foreign keys. Both containers are created only when a first entry needs them, so a level
		/// with no matches leaves them null.
		/// </summary>
		private void AddGridFilter(GridDataElement gridData, TransactionLevel level)
		{
			IEnumerable<TransactionAttribute> searchableAttributes = level.Attributes.Where(IsSearchableAttribute);
			foreach (TransactionAttribute item in searchableAttributes)
			{
				if (gridData.Search == null)
				{ 
					gridData.Search = new FilterSearchElement(); 
				}

				FilterSearchAttributeElement filterSearchAtt = gridData.Search.AddFilterSearchAttribute(new AttributeReferenceOrVariable(item.Attribute));
				filterSearchAtt.Description = item.Attribute.ContextualTitleProperty;
			}

			foreach (var att in level.Attributes)
			{
				// The branches are checked in order, so a local date that is also a foreign key
				// gets only the Range filter.
				if (att.IsLocal && att.Attribute.Type == eDBType.DATE)
				{
					FilterAttributeElement filterAtt = AddFilterAttribute(gridData, att, att.Attribute.ContextualTitleProperty);
					filterAtt.Type = "Range";
				}
				else if (att.Attribute.GetPropertyValue("IDEnumDefinedValues") != null)
				{
					FilterAttributeElement enumFilterAttElement = AddFilterAttribute(gridData, att, att.Attribute.ContextualTitleProperty);
				}
				else if (att.IsForeignKey)
				{
					FilterAttributeElement filterAtt = AddFilterAttribute(gridData, att, att.Attribute.ContextualTitleProperty);
				}
			}
		}
		
		/// <summary>
		/// An attribute is searchable only when it is local, has no enumerated values, is of a
		/// string type and is not based on one of the listed specialized domains. The domain name
		/// is matched without regard to case.
		/// </summary>
		private static bool IsSearchableAttribute(TransactionAttribute ta)
		{
			if (!ta.IsLocal)
				return false;

			if (ta.Attribute.GetPropertyValue("IDEnumDefinedValues") != null)
				return false;

			if (ta.Attribute == null ||
				!eDBTypeConstants.IsString(ta.Attribute.Type))
			{
				return false;
			}

			string[] specializedDomain = new string[]
			{
				"Audio", "Component","Feed","Geolocation","Phone", "Video"
			};

			if (ta.Attribute.DomainBasedOn != null
				&& specializedDomain.Contains(ta.Attribute.DomainBasedOn.Name, StringComparer.InvariantCultureIgnoreCase))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Adds an advanced filter on the attribute, creating the Advanced container on first use.
		/// When the attribute's ControlType property is 0, the filter also offers an all-values
		/// choice.
		/// </summary>
		private FilterAttributeElement AddFilterAttribute(GridDataElement gridData, TransactionAttribute attribute, string description)
		{
			if (gridData.Advanced == null)
			{ 
				gridData.Advanced = new FilterAttributesElement(); 
			}
			FilterAttributeElement filterAtt = gridData.Advanced.AddFilterAttribute(new AttributeReferenceOrVariable(attribute.Attribute));
			filterAtt.Description = description;

			if (attribute.Attribute.GetPropertyValue<int>("ControlType") == 0)
			{
				filterAtt.AllValue = true;
			}
			return filterAtt;
		}

		#endregion

		/// <summary>
		/// The detail caption is set at run time by event code when the description attribute can
		/// be shown as text. Insert mode shows a formatted "new" caption, and other modes read the
		/// description attribute in a for each. Otherwise the level description is used as a fixed
		/// caption. The Any Mode layout then gets a content cell holding the sections, and the parm
		/// rule lists the full level key.
		/// </summary>
		private void AddDetail(LevelElement instanceLevel, TransactionLevel trnLevel)
		{
			instanceLevel.Detail = new DetailElement();

			if (trnLevel.DescriptionAttribute != null
				&& trnLevel.DescriptionAttribute.Attribute.Type != eDBType.MULTIMEDIA
				&& trnLevel.DescriptionAttribute.Attribute.Type != eDBType.BOOLEAN
				)
			{
				StringBuilder eventCode = new StringBuilder();

				eventCode.AppendLine("Event ClientStart");
				eventCode.AppendLine("\tif &Mode = TrnMode.Insert");
				// The level description is inserted as literal text, so a description containing a
				// double quote would break the generated string literal.
				eventCode.AppendFormat("\t\tForm.Caption = format(\"GXM_newbc\", \"{0}\")\r\n", trnLevel.Description);
				eventCode.AppendLine("\tendif");
				eventCode.AppendLine("EndEvent");

				eventCode.AppendLine("");
				eventCode.AppendLine("Event Start");
				eventCode.AppendLine("\tif &Mode <> TrnMode.Insert");
				eventCode.AppendLine("\t\tfor each");
				eventCode.AppendFormat("\t\t\tForm.Caption = {0}.ToString()\r\n", trnLevel.DescriptionAttribute.Name);
				eventCode.AppendLine("\t\tendfor");
				eventCode.AppendLine("\tendif");
				eventCode.Append("EndEvent");

				instanceLevel.Detail.Events = eventCode.ToString();
			}
			else
			{
				instanceLevel.Detail.Caption = trnLevel.Description;
			}

			// Passing true for the content node returns the container cell, so contentTableCell is
			// never null here.
			LayoutTableCellElement contentTableCell = this.AddTabularLayout(instanceLevel.Detail,
				"Any Mode", trnLevel, null, true, "MainTable");
			contentTableCell.AllContent = new LayoutAllContentElement();
			contentTableCell.AllContent.ControlName = "Sections";

			instanceLevel.Detail.Rules = GetParmRule(trnLevel.FullLevelKey);

			this.AddTabs(instanceLevel.Detail, trnLevel);
		}

		/// <summary>
		/// Joins the attribute names into a parm rule, for example keys CustomerId and OrderId give
		/// "parm(CustomerId,OrderId);". An empty list gives an empty string, so no rule is set.
		/// </summary>
		private string GetParmRule(IBaseCollection<TransactionAttribute> attList)
		{
			if (attList.Count == 0)
			{
				return String.Empty;
			}
			return "parm(" + String.Join(",", attList.Select(p => p.Attribute.Name)) + ");";
		}

		#region Tabs

		private void AddTabs(DetailElement detail, TransactionLevel trnLevel)
		{
			// Current Trn
			this.AddTabularTab(detail, trnLevel);

			// => Parallels, this tab only on root level.
			if (detail.Instance.Settings.Template.TabsForParallelTransactions
				&& trnLevel == trnLevel.Structure.Root
				&& trnLevel.AssociatedTable.AssociatedTransactions.Count > 1)
			{
				// More than one associated transaction means the table is shared by at least one
				// other transaction. AddParallelTabs skips the current one.
				this.AddParallelTabs(detail, trnLevel);
			}

			this.AddSubordinatedTabs(detail, trnLevel);
		}

		/// <summary>
		/// Builds the General section with View and Edit layouts over the level's attributes. Only
		/// root levels (no parent) get the Save, Cancel, Update and Delete actions. The layouts are
		/// added first because the action helpers look up the Edit and View layouts by type.
		/// </summary>
		private void AddTabularTab(DetailElement detailElement, TransactionLevel trnLevel)
		{
			WorkWithDevicesSettings settings = detailElement.Instance.Settings;

			SectionElement section = detailElement.AddSection("General");

			section.Caption = settings.Labels.GeneralTab;
			section.Rules = GetParmRule(trnLevel.FullLevelKey);

			AddTabularLayout(section, "View", trnLevel, trnLevel.Attributes, false,
				"TableSection");

			AddTabularLayout(section, "Edit", trnLevel, trnLevel.Attributes, false,
				"TableSectionInsert");

			if (trnLevel.Parent == null)
			{
				StringBuilder eventCode = new StringBuilder();
				AddEditActions(section, eventCode);
				AddStandardAction(section, "Update", trnLevel, eventCode, false);
				AddStandardAction(section, "Delete", trnLevel, eventCode, false);
				section.Events = eventCode.ToString();
			}
		}

		/// <summary>
		/// Walks the attribute's based-on chain, following each domain's own idBasedOn reference,
		/// and returns true if any step has the same key as the domain with the given name. For
		/// example, an attribute based on a domain that is itself based on the Phone domain matches
		/// "Genexus.Phone".
		/// </summary>
		private static bool IsBasedOn(Jalnora.Elderen.Common.Objects.Attribute att, string basedOnName)
		{
			Domain domainBase = Domain.Get(att.Model, new QualifiedName(basedOnName));
			BasedOnReference basedOnDomain = att.GetPropertyValue<BasedOnReference>("idBasedOn");
			while (basedOnDomain != null)
			{
				if (basedOnDomain.Key == domainBase.Key)
				{
					return true;
				}
				else
				{
					basedOnDomain = att.Model.Objects.Get(basedOnDomain.Key).GetPropertyValue<BasedOnReference>("idBasedOn");
				}
			}
			return false;
		}

		/// <summary>
		/// Overload that leaves the table class unset.
		/// </summary>
		private LayoutTableCellElement AddTabularLayout(IDataView dataView, string layoutType,
			TransactionLevel level, IEnumerable<TransactionAttribute> attris, bool addContentNode)
		{
			return this.AddTabularLayout(dataView, layoutType, level, attris, addContentNode, null);
		}

		/// <summary>
		/// Adds a layout with one row per attribute that GetTransactionAttributes yields, each row
		/// holding a single labelled attribute cell. With addContentNode it adds a last row with
		/// one empty cell and returns that cell. Otherwise it returns null.
		/// </summary>
		private LayoutTableCellElement AddTabularLayout(IDataView dataView, string layoutType,
			TransactionLevel level, IEnumerable<TransactionAttribute> attris, bool addContentNode, string tableClass)
		{
			LayoutTableElement layoutTable = AddDefaultLayout(dataView, layoutType, level.Guid.ToString());
			if (tableClass != null)
			{
				layoutTable.Class = tableClass;
			}
			if (attris != null)
			{
				foreach (TransactionAttribute att in GetTransactionAttributes(level, attris))
				{
					LayoutTableRowElement attTableRow = new LayoutTableRowElement(att.Guid.ToString());
					layoutTable.Rows.Add(attTableRow);

					LayoutTableCellElement attTableCell = AddAttributeTableCell(attTableRow, att.Attribute,
						att.GetTitle(AttributeTitle.Default), dataView.Instance.Settings.Labels.LabelPosition);

					// The branches are checked in order. Image attributes win. Phone, email,
					// address and URL domains get a link style only on View layouts. Control-type
					// classes apply only when the instance uses a design system.
					if (att.IsImageAttribute)
					{
						attTableCell.Data.Class = "ViewImage";
						attTableCell.Data.SetPropertyValue("AutoGrow", true);
						attTableCell.HAlign = "Left";
					} 
					else if ((IsBasedOn(att.Attribute, "Genexus.Phone") ||
							IsBasedOn(att.Attribute, "Genexus.Email") ||
							IsBasedOn(att.Attribute, "Genexus.Address") ||
							IsBasedOn(att.Attribute, "Genexus.Url")) &&
							layoutType == "View")
					{
						attTableCell.Data.Class = "LinkAttribute";
					}
					else if (patternInstaceUseDesingSystem)
					{
						if (layoutType == "Edit" || layoutType == "View")
						{
							// ControlType 3 maps to the checkbox class and 1 to the radio button
							// class. For date and datetime attributes, 2 maps to the date class.
							int controlType = att.Attribute.GetPropertyValue<int>("ControlType");
							if (controlType == 3)
							{
								attTableCell.Data.Class = "Attribute-checkbox";
							}

							if (controlType == 1)
							{
								attTableCell.Data.Class = "Attribute-radiobutton";
							}

							if (att.Attribute.Type == eDBType.DATE || att.Attribute.Type == eDBType.DATETIME)
							{
								if (controlType == 2)
								{
									attTableCell.Data.Class = "Attribute-date";
								}
							}
						}
					}
				}
			}

			if (addContentNode)
			{
				// The container row and its cell share one fixed id, so every layout built with a
				// content node uses the same id for it.
				LayoutTableRowElement containerTableRow = new LayoutTableRowElement("E72BAF8D-9D6B-487d-A194-2BB4C7F99B89");
				layoutTable.Rows.Add(containerTableRow);
				containerTableRow.Cells.Add(new LayoutTableCellElement("E72BAF8D-9D6B-487d-A194-2BB4C7F99B89"));

				return containerTableRow.Cells[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Adds a View-only section for each other transaction on the same table, showing that
		/// transaction's root attributes. The parm rule uses the original level's key, because the
		/// parallel transaction shares the table.
		/// </summary>
		private void AddParallelTabs(DetailElement detailElement, TransactionLevel originalLevel)
		{
			foreach (Transaction associatedTrn in originalLevel.AssociatedTable.AssociatedTransactions)
			{
				if (!associatedTrn.Equals(originalLevel.Transaction))
				{
					SectionElement parallelSection = detailElement.AddSection(associatedTrn.Name);
					parallelSection.Caption = associatedTrn.Description;
					parallelSection.Rules = GetParmRule(originalLevel.FullLevelKey);

					this.AddTabularLayout(parallelSection, "View", associatedTrn.Structure.Root,
						associatedTrn.Structure.Root.Attributes, false);
				}
			}
		}

		/// <summary>
		/// Level children come first. Subordinations outside the transaction are then skipped when
		/// the related level is already a child or when its table, or the related transaction's
		/// root table, is already covered by a child tab, so each table appears once.
		/// </summary>
		private void AddSubordinatedTabs(DetailElement tabsNode, TransactionLevel parentLevel)
		{
			List<Table> acTables = new List<Table>();
			// => Subordinates in the same transaction
			foreach (TransactionLevel subLevel in parentLevel.Levels)
			{
				AddSuborTabTrnLevel(tabsNode, subLevel);
				acTables.Add(subLevel.AssociatedTable);
			}

			// => Out of transaction subordinates
			foreach (TransactionLevelRelation relation in parentLevel.GetSubordinations())
			{
				if (!parentLevel.Levels.Contains(relation.RelatedLevel) &&
					!acTables.Contains(relation.RelatedTransaction.Structure.Root.AssociatedTable) &&
					!acTables.Contains(relation.RelatedLevel.AssociatedTable))
				{
					// The tab id is made unique against sections already added to this detail.
					string tabId = MakeTabUniqueId(parentLevel, relation, tabsNode);
					AddSuborTabTransaction(tabsNode, tabId, relation);
				}
			}
		}

		/// <summary>
		/// Section named after the sub level, with a grid and a parm rule over the parent's full
		/// key, because the sub level's rows are filtered by their parent.
		/// </summary>
		private void AddSuborTabTrnLevel(DetailElement detailElement, TransactionLevel subLevel)
		{
			SectionElement tabSection = detailElement.AddSection(subLevel.Name);
			tabSection.Caption = subLevel.Description;
			tabSection.Rules = GetParmRule(subLevel.Parent.FullLevelKey);

			this.AddGridLayout(tabSection, "View", subLevel);

			this.AddGridBaseTrn(tabSection, subLevel);
		}

		/// <summary>
		/// Adds a Delete action through the SD API object when the named standard action is
		/// enabled, falling back to "Delete" for an empty caption, and copies its images. The
		/// action goes in the View layout.
		/// </summary>
		private void AddStandardActionEx(SectionElement sectionElement, string actionName, StringBuilder eventCode)
		{
			SettingsActionElement settingElement = sectionElement.Level.Instance.Settings.StandardActions.FindAction(actionName);
			if (settingElement != null && settingElement.DefaultMode)
			{
				string actionCaption = string.IsNullOrEmpty(settingElement.Caption) ? "Delete" : settingElement.Caption;
				LayoutActionItemElement layoutActionItemElement = AddSDApiAction(sectionElement, "Delete", actionCaption, "Delete()", "View", eventCode, false);
				if (settingElement.Image != null)
				{
					layoutActionItemElement.Image = settingElement.Image;
				}
				if (settingElement.DisabledImage != null)
				{
					layoutActionItemElement.DisabledImage = settingElement.DisabledImage;
				}
			}
		}

		/// <summary>
		/// A tab is added only when the related transaction's root has at least one attribute
		/// besides those in the relation. Its default grid action opens the related instance's
		/// detail by primary key when that detail's signature is exactly the key. Otherwise the
		/// default action is the related pattern instance itself.
		/// </summary>
		private void AddSuborTabTransaction(DetailElement detailElement, string tabId, TransactionLevelRelation relation)
		{
			BaseCollection<TransactionAttribute> atts = new BaseCollection<TransactionAttribute>(relation.RelatedTransaction.Structure.Root.Attributes);
			atts.RemoveAll(trnAtt => relation.ContainsRelatedAttribute(trnAtt.Attribute));

			if (atts.Count > 0)
			{
				SectionElement tabSection = detailElement.AddSection(tabId);
				tabSection.Caption = relation.GroupRelation != null ?
					relation.GroupRelation.Description : relation.RelatedTransaction.Description;
				tabSection.Rules = GetParmRule(relation.KeyAttributes);

				LayoutGridElement gridLayoutElement = this.AddGridLayout(tabSection, "View", relation.RelatedTransaction.Structure.Root);

				this.AddGridBaseTrn(tabSection, relation.RelatedLevel);

				PatternInstance wwdPatternInstance = PatternInstance.Get(relation.RelatedTransaction, ObjClass.WorkWithDevices);
				if (wwdPatternInstance != null)
				{
					bool replaceActionAsGxCommand = true;
					TransactionLevel relatedLevel = relation.RelatedTransaction.Structure.Root;
					// A ThreadStatic field initializer runs only on the first thread, so other
					// threads see null here and need their own list.
					if (s_VisitedObjects == null)
					{
						s_VisitedObjects = new List<string>();
					}
					// While a name is in the list, a nested call for the same instance on this
					// thread skips the signature check and uses the object reference. The finally
					// block removes the name even when the check throws.
					if (!s_VisitedObjects.Contains(wwdPatternInstance.QualifiedNameString))
					{
						try
						{
							s_VisitedObjects.Add(wwdPatternInstance.QualifiedNameString);

							if (wwdPatternInstance.PatternPart.SelectSingleElement("/instance/level[@name=\"" + relatedLevel.Name + "\"]/detail") != null)
							{ // Checks if the pattern instance has level and DETAIL
								IEnumerable<IParameter> parms = wwdPatternInstance.GetSignatures(new string[] { relatedLevel.Name, "detail" }).FirstOrDefault()?.GetParameters();
								// The parameters must equal the primary key attributes in count,
								// and by name in the same order ignoring case. parmIndex reaches
								// the key count only if no name differs.
								if (parms != null && parms.Count() == relatedLevel.PrimaryKey.Count)
								{ // Checks if the de DETAIL is only with PK
									int parmIndex = 0;
									foreach (IParameter parm in parms)
									{
										if (!StringComparer.InvariantCultureIgnoreCase.Equals(parm.Name, relatedLevel.PrimaryKey[parmIndex].Name))
										{
											break;
										}
										++parmIndex;
									}
									if (parmIndex == relatedLevel.PrimaryKey.Count)
									{
										gridLayoutElement.DefaultAction = new GxEventReference("'Action'");
										// Example: instance WWOrder, level Order and key OrderId
										// give an 'Action' event calling
										// WWOrder.Order.Detail(OrderId).
										tabSection.Events = "Event 'Action'\n\t" + wwdPatternInstance.Name + "." + relatedLevel.Name
											+ ".Detail(" + string.Join(",", relatedLevel.PrimaryKey.Select(p => p.Attribute.Name)) + ")\nEndEvent\n";
										replaceActionAsGxCommand = false;
									}
								}
							}
						}
						finally
						{
							s_VisitedObjects.Remove(wwdPatternInstance.QualifiedNameString);
						}
					}
					if (replaceActionAsGxCommand)
					{ // Inserts WorkWithDevices action
						gridLayoutElement.DefaultActionObject = new WeakKBObjectReference(wwdPatternInstance);
					}
				}
			}
		}

		/// <summary>
		/// Root levels get no grid data. For a nested level the base transaction path is built from
		/// the root down: level Line under Invoice gives "Invoice.Line".
		/// </summary>
		private void AddGridBaseTrn(SectionElement sectionElement, TransactionLevel level)
		{
			if (level.Parent == null)
			{ // Root Level
				return;
			}
			string suborLevelName = level.Name;

			level = level.Parent;
			while (level != null)
			{
				suborLevelName = level.Name + "." + suborLevelName;
				level = level.Parent;
			}

			GridDataElement gridDataElement = new GridDataElement("Grid1");
			gridDataElement.Basetrn = suborLevelName;
			sectionElement.GridDatas.Add(gridDataElement);
		}

		/// <summary>
		/// Same rule format as the other overload, but it takes names from the related side of each
		/// attribute relation.
		/// </summary>
		private string GetParmRule(IBaseCollection<AttributeRelation> attList)
		{
			if (attList.Count == 0)
			{
				return String.Empty;
			}
			return "parm(" + String.Join(",", attList.Select(p => p.Related.Name)) + ");";
		}

		/// <summary>
		/// Tries the related level name, then appends 1, 2 and so on until no section has that
		/// name. Example: if "Line" and "Line1" exist, "Line" becomes "Line1", which is cut back to
		/// "Line" and becomes "Line2".
		/// </summary>
		private string MakeTabUniqueId(TransactionLevel level, TransactionLevelRelation subord, DetailElement detailElement)
		{
			int i = 0;
			bool reverseGetName = false;
			string name = subord.RelatedLevel.Name;
			while (detailElement.FindSection(name) != null)
			{
				if (reverseGetName)
				{
					name = name.Substring(0, subord.RelatedLevel.Name.Length);
				}
				i++;
				name += i.ToString();
				reverseGetName = true;
			}
			return name;
		}

		/// <summary>
		/// Yields every attribute in order, hidden ones included. Relations are computed only when
		/// a level is given.
		/// </summary>
		private static IEnumerable<TransactionAttribute> GetTransactionAttributes(TransactionLevel level,
			IEnumerable<TransactionAttribute> attris)
		{
			IDictionary<TransactionAttribute, Jalnora.Elderen.Common.Objects.Attribute> attRelations = null;
			if (level != null)
			{
				attRelations = DefaultFormHelper.CalculateRelations(level);
			}

			foreach (TransactionAttribute transAtt in attris)
			{
				if (!DefaultFormHelper.IsHiddenAttribute(transAtt))
				{
					if (attRelations != null)
					{ // related attributes
						if (attRelations.ContainsKey(transAtt))
						{
							Jalnora.Elderen.Common.Objects.Attribute relatedAtt = attRelations[transAtt];
							level.ContainsAttribute(relatedAtt, false);
						}
					}
				}
				yield return transAtt;
			}
		}

		#endregion

		#region Edit Actions
		/// <summary>
		/// Adds Save, with composite code that calls Save and returns, and Cancel to the Edit
		/// action bar with high priority, appending both events to eventCode.
		/// </summary>
		private void AddEditActions(SectionElement section, StringBuilder eventCode)
		{
			string saveSrc = string.Format(SAVE_CODE, SD_API_OBJECT);
			this.AddEventCode(SD_ACTION_SAVE, saveSrc, eventCode);
			this.AddActionInActionBar(section, "Edit", SD_ACTION_SAVE, "GXM_Save", true);
			this.AddSDApiAction(section, SD_ACTION_CANCEL, "GXM_cancel", "Cancel()", "Edit", eventCode, true);
		}

		private const string SAVE_CODE = "\tComposite\n\t\t{0}.Save()\n\t\treturn\n\tEndComposite";

		/// <summary>
		/// Writes an event that calls the given method on the SD API object and adds a matching
		/// button. The layout of the given type must already exist.
		/// </summary>
		private LayoutActionItemElement AddSDApiAction(IDataView dataView, string actionName, string caption, string method,
			string layoutType, StringBuilder eventCode, bool highProperty)
		{
			string saveSrc = string.Format("\t{0}.{1}", SD_API_OBJECT, method);
			AddEventCode(actionName, saveSrc, eventCode);
			return AddActionInActionBar(dataView, layoutType, actionName, caption, highProperty);
		}

		/// <summary>
		/// Events are separated by two blank lines, so the first one starts without leading blank
		/// lines. Each block has the form "Event 'Name'", then the source, then "EndEvent".
		/// </summary>
		private void AddEventCode(string name, string source, StringBuilder eventCode)
		{
			if (eventCode.Length > 0)
			{
				eventCode.AppendLine();
				eventCode.AppendLine();
			}
			eventCode.AppendFormat("Event '{0}'\n", name);
			eventCode.AppendLine(source);
			eventCode.Append("EndEvent");
		}

		/// <summary>
		/// Only enabled standard actions are added. The call is instance.level.Detail.Action(keys),
		/// so Update on level Order of WWOrder with key OrderId gives
		/// "WWOrder.Order.Detail.Update(OrderId)". Insert uses the parent's key, which is empty for
		/// a root level, and Delete is wrapped in a Composite block that returns afterwards.
		/// </summary>
		private void AddStandardAction(IDataView dataView, string actionName, TransactionLevel trnLevel, StringBuilder eventCode, bool highPriority)
		{
			SettingsActionElement settingElement = dataView.Level.Instance.Settings.StandardActions.FindAction(actionName);
			if (settingElement != null && settingElement.DefaultMode)
			{
				string objElement = dataView.Instance.Name;
				string levelElement = trnLevel.Name;
				if (actionName == "Insert")
					trnLevel = trnLevel.Parent;
				string keys = trnLevel == null ? String.Empty : string.Join(",", trnLevel.FullLevelKey.Select(p => p.Name));
				string saveSrc = string.Format("\t{0}.{1}.Detail.{2}({3})"
					, objElement, levelElement, actionName, keys);
				if (actionName == "Delete")
				{
					saveSrc = string.Format("\tComposite\r\n\t{0}\r\n\t\treturn\r\n\tEndComposite", saveSrc);
				}

				AddEventCode(actionName, saveSrc, eventCode);

				// The caption falls back to the action name when the setting has none, and the
				// button always goes in the View layout.
				LayoutActionItemElement layoutActionItemElement = AddActionInActionBar(dataView, "View", actionName, settingElement.Caption ?? actionName, highPriority);
				if (settingElement.Image != null)
				{
					layoutActionItemElement.Image = settingElement.Image;
				}
				if (settingElement.DisabledImage != null)
				{
					layoutActionItemElement.DisabledImage = settingElement.DisabledImage;
				}
			}
		}

		/// <summary>
		/// First throws when the view has no layout of that type, so callers add layouts before
		/// actions. The button is named "Button" plus the action and raises the quoted event of the
		/// same name. The action bar is created on first use.
		/// </summary>
		private LayoutActionItemElement AddActionInActionBar(IDataView dataView, string layoutType, string actionName, string caption, bool highProperty)
		{
			LayoutElement viewLayout = dataView.Layouts.First(l => l.Type == layoutType);

			LayoutActionItemElement ActionItemElement = new LayoutActionItemElement();
			ActionItemElement.ControlName = "Button" + actionName;
			ActionItemElement.Caption = caption;
			ActionItemElement.OnClickEvent = new GxEventReference(string.Format("'{0}'", actionName));

			if (viewLayout.ActionBar == null)
			{
				viewLayout.ActionBar = new LayoutActionBarElement();
			}

			LayoutActionGroupItemElement actionGroupItem = new LayoutActionGroupItemElement();
			actionGroupItem.Action = ActionItemElement;
			if (highProperty)
			{
				actionGroupItem.Priority = "High";
			}
			viewLayout.ActionBar.Items.Add(actionGroupItem);

			return ActionItemElement;
		}

		#endregion

		/// <summary>
		/// Replaces each "&lt;Object&gt;" token in the format string with the given object name.
		/// </summary>
		private string FormatString(string formatStr, string obj)
		{
			return formatStr.Replace("<Object>", obj);
		}

		/// <summary>
		/// Per-thread list of pattern instance names whose detail signature is being checked in
		/// AddSuborTabTransaction.
		/// </summary>
		[ThreadStatic]
		private static IList<string> s_VisitedObjects = new List<string>();
	}
}
