/*
 * Builds and refreshes the toolbox categories for the device layout editor in two forms: Windows
 * designer items through CreateWinItem and browser items through CreateWebItem, passed around as a
 * CreateItem delegate. CreateCategories sets a fixed order: Controls (0), Containers (1), Data
 * (2), Actions (3), Sections (4) and User Controls (5). UpdateCategories depends on these indexes.
 * It collects data and action names from the whole panel and offers those missing from the current
 * layout, refreshes sections, then rebuilds the user-control categories from index 5 onward.
 * UpdateCategory_Context holds the names found before an update, so entries added again are kept
 * and the rest are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing.Design;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Common.Properties;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Patterns.WorkWithDevices.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Patterns.SmartDevices.Common;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Architecture.Language;
using Jalnora.Patterns.WorkWithDevices.Custom;
using ToolboxItem = Jalnora.Architecture.UI.Framework.Helper.ToolboxItem;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class SDLayoutEditorConfiguration : ILayoutEditorConfiguration
	{
		/// <summary>
		/// Shared signature that lets the category builders produce either Windows or web toolbox
		/// items; each implementation reads only some of the arguments.
		/// </summary>
		public delegate IToolboxItem CreateItem(string name, ToolboxItem subItem, Type type, string webText, System.Drawing.Icon icon);

		public bool HasApplicationBar
		{
			get { return true; }
		}

		public bool ShowPreview
		{
			get { return true; }
		}

		/// <summary>
		/// Uses an existing designer ToolboxItem first and otherwise wraps the given type; returns
		/// null when both are null.
		/// </summary>
		public static IToolboxItem CreateWinItem(string name, ToolboxItem subItem, Type type, string webText, System.Drawing.Icon icon)
		{
			if (subItem != null)
				return new ToolboxWinItem(name, subItem, icon);
			if (type != null)
				return new ToolboxWinItem(name, type, icon);
			return null;
		}

		public static IToolboxItem CreateWebItem(string name, ToolboxItem subItem, Type type, string webText, System.Drawing.Icon icon)
		{
			if (name == "Flex")
				name = "Flex ";

			// Web items exist only when a web text is given, which is appended to a
			// comma-separated GX_DASHBOARD_ADDELEMENT command string; otherwise null is returned.
			if (webText != null)
				return new Editors.BrowserLayout.ToolboxWebItem(name, icon, string.Format("GX_DASHBOARD_ADDELEMENT,{0}", webText));
			
			return null;
		}

		public List<CategoryDescriptor> CreateWinCategories(SpecificationRoot spec, KBObject obj)
		{
			return CreateCategories(spec, obj, CreateWinItem);
		}

		public List<CategoryDescriptor> CreateWebCategories(SpecificationRoot spec, KBObject obj)
		{
			return CreateCategories(spec, obj, CreateWebItem);
		}

		/// <summary>
		/// The category order set here is fixed, because UpdateCategories reaches Data, Actions,
		/// Sections and User Controls by index 2 to 5. These four start empty and are filled only
		/// by the update pass.
		/// </summary>
		private List<CategoryDescriptor> CreateCategories(SpecificationRoot spec, KBObject obj, CreateItem createItem)
		{
			List<CategoryDescriptor> categories = new List<CategoryDescriptor>(10);
			categories.Add(new CategoryDescriptor(Strings.Controls));
			// Each built-in entry takes its icon from the specification type of the same name as
			// its web text, so every one of these type names must be found in the specification.
			categories[0].Add(createItem(Strings.AttributeOrVariable, new ToolboxNewItem(PatternCustomCommand.LayoutInsertDataItem), null, "LayoutDataItem", spec.FindSpecificationType("LayoutDataItem").Icon));
			categories[0].Add(createItem(Strings.Button, new ToolboxNewItem(PatternCustomCommand.LayoutInsertActionItem), null, "LayoutActionItem", spec.FindSpecificationType("LayoutActionItem").Icon));
			categories[0].Add(createItem(Strings.TextBlock, null, typeof(SimpleTextBox), "LayoutTextblock", spec.FindSpecificationType("LayoutTextblock").Icon));
			categories[0].Add(createItem(Strings.Image, null, typeof(ImageBox), "LayoutImage", spec.FindSpecificationType("LayoutImage").Icon));

			// The content placeholder is offered only when the edited object's IsMaster property
			// is true.
			if (obj.GetPropertyValue<bool>("IsMaster"))
				categories[0].Add(createItem("ContentPlaceHolder", null, typeof(ContentPlaceHolderBox), "", spec.FindSpecificationType("LayoutContentPlaceHolder").Icon));
			
			categories.Add(new CategoryDescriptor(Strings.Containers));
			categories[1].Add(createItem(Strings.Grid, new ToolboxNewItem(PatternCustomCommand.LayoutInsertGridItem), null, "LayoutGrid", spec.FindSpecificationType("LayoutGrid").Icon));
			categories[1].Add(createItem(Strings.TabularGrid, new ToolboxNewItem(PatternCustomCommand.LayoutInsertSimpleGridItem), null, "LayoutSimpleGrid", spec.FindSpecificationType("LayoutSimpleGrid").Icon));
			categories[1].Add(createItem(Strings.Table, null, typeof(TabularTable), "LayoutTable+Tabular", spec.FindSpecificationType("LayoutTable").Icon));
			categories[1].Add(createItem(Strings.Tab, new ToolboxTabItem(), null, "LayoutTab", spec.FindSpecificationType("LayoutTab").Icon));
			categories[1].Add(createItem(Strings.Group, new ToolboxGroupItem(), null, "LayoutGroup", spec.FindSpecificationType("LayoutGroup").Icon));
			// Canvas, Flex and Stencil take fixed image resources instead of specification icons.
			categories[1].Add(createItem(Strings.Canvas, null, typeof(Canvas), "LayoutTable+Absolute", Jalnora.Elderen.UI.Resources.Images.Canvas));
			categories[1].Add(createItem(Strings.Flex, null, typeof(FlexLayout), "LayoutTable+Flex", Jalnora.Elderen.UI.Resources.Images.Flex));
			categories[1].Add(createItem(Strings.Component, null, typeof(ComponentBox), "LayoutComponent", spec.FindSpecificationType("LayoutComponent").Icon));
			categories[1].Add(createItem(Strings.Stencil, new ToolboxNewItem(PatternCustomCommand.LayoutInsertStencilBySelectDialog), null, "LayoutTable+Stencil", Jalnora.Elderen.Common.Resources.Images.Stencil));

			categories.Add(new CategoryDescriptor(Strings.Data));
			categories.Add(new CategoryDescriptor(Strings.Actions));
			categories.Add(new CategoryDescriptor(Strings.Sections));
			categories.Add(new CategoryDescriptor(Strings.UserControls));

			return categories;
		}

		public bool UpdateWinCategories(List<CategoryDescriptor> categories, SpecificationRoot spec, KBObject obj, PatternInstanceElement layoutElement)
		{
			return UpdateCategories(categories, spec, obj, layoutElement, CreateWinItem);
		}

		public bool UpdateWebCategories(List<CategoryDescriptor> categories, SpecificationRoot spec, KBObject obj, PatternInstanceElement layoutElement)
		{
			return UpdateCategories(categories, spec, obj, layoutElement, CreateWebItem);
		}

		/// <summary>
		/// Returns true if any category gained, lost or replaced items, so the caller knows the
		/// toolbox needs refreshing.
		/// </summary>
		private bool UpdateCategories(List<CategoryDescriptor> categories, SpecificationRoot spec, KBObject obj, PatternInstanceElement layoutElement, CreateItem createItem)
		{
			bool changed = false;

			// The layout's parent is the panel, and the panel's children of type Layout are its
			// layouts.
			PatternInstanceElement panelElement = layoutElement.Parent;

			// get data and actions in current layout
			HashSet<string> dataSet = new HashSet<string>();
			HashSet<string> actionSet = new HashSet<string>();
			HashSet<string> panelDataSet = new HashSet<string>();
			HashSet<string> panelActionSet = new HashSet<string>();

			// Names already used in the current layout are gathered first so they can be excluded
			// from the offers below.
			UpdateCategory_AddDataAction(layoutElement, dataSet, actionSet);

			// get data and actions of the whole panel
			foreach (PatternInstanceElement descendant in panelElement.Children.Where(e => e.Type == "Layout"))
				UpdateCategory_AddDataAction(descendant, panelDataSet, panelActionSet);

			// Worked example: the panel uses data A and B and the current layout uses only A, so
			// only B is offered in Data. Each UpdateCategory call comes before "|| changed", so
			// every category is updated even after an earlier one reported a change.
			changed = UpdateCategory(categories, 2, spec, layoutElement, panelDataSet.Where(name => !dataSet.Contains(name)), UpdateCategory_Data, createItem) || changed;
			changed = UpdateCategory(categories, 3, spec, layoutElement, panelActionSet.Where(name => !actionSet.Contains(name)), UpdateCategory_Actions, createItem) || changed;
			// Sections needs no input list, so default(object) only fills the generic parameter.
			changed = UpdateCategory(categories, 4, spec, layoutElement, default(object), UpdateCategory_Sections, createItem) || changed;

			int idx = 5;

			// Only user controls that support the SmartDevices platform are listed.
			changed = UpdateCategory_UserControls(categories, idx, uc => uc.SupportsPlatform("SmartDevices"), createItem) || changed;

			return changed;
		}

		/// <summary>
		/// Walks the element tree recursively. Data items add their caption, and action items add
		/// the quote-stripped key of their onClickEvent, skipping missing or empty keys. A null set
		/// turns off collection for that kind.
		/// </summary>
		private void UpdateCategory_AddDataAction(PatternInstanceElement elem, HashSet<string> dataSet, HashSet<string> actionSet)
		{
			if (dataSet != null && elem.Type == "LayoutDataItem")
				dataSet.Add(elem.Caption);
			else if (actionSet != null && elem.Type == "LayoutActionItem")
			{
				GxEventReference eventRef = elem.Attributes.GetPropertyValue<GxEventReference>("onClickEvent");
				if (eventRef != null && !string.IsNullOrEmpty(eventRef.Key))
					actionSet.Add(ActionSerializationHelper.RemoveQuotes(eventRef.Key));
			}

			foreach (PatternInstanceElement child in elem.Children)
				UpdateCategory_AddDataAction(child, dataSet, actionSet);
		}

		/// <summary>
		/// The items set starts with every current name in the category. updateAction removes each
		/// name it adds again and appends new entries, so the names still left afterwards are
		/// stale. Example: category {X, Y}, action adds X and Z, leaving {Y}; the result holds X
		/// and Z and the method returns true.
		/// </summary>
		public static bool UpdateCategory<T>(List<CategoryDescriptor> categories, int descIdx, SpecificationRoot spec, PatternInstanceElement layoutElement, T data, Action<UpdateCategory_Context, T> updateAction, CreateItem createItem)
		{
			HashSet<string> items = new HashSet<string>(categories[descIdx].Items.Select(x => x.Name));
			UpdateCategory_Context context = new UpdateCategory_Context(spec, categories[descIdx], items, layoutElement, createItem);
			updateAction(context, data);

			// With nothing stale, the result depends only on whether the action appended anything.
			if (items.Count == 0)
				return context.Changed;

			// The filtered copy replaces the list slot at descIdx rather than changing the old
			// descriptor.
			CategoryDescriptor desc = new CategoryDescriptor(categories[descIdx].Name);
			foreach (IToolboxItem item in categories[descIdx].Items)
			{
				if (!items.Contains(item.Name))
					desc.Add(item);
			}
			categories[descIdx] = desc;

			return true;
		}

		/// <summary>
		/// Carries the state shared between UpdateCategory and one category's update action.
		/// </summary>
		public class UpdateCategory_Context
		{
			private SpecificationRoot Spec;
			private CategoryDescriptor CategoryDescriptor;
			/// <summary>
			/// Names present before the update that have not yet been confirmed; Add removes each
			/// confirmed one.
			/// </summary>
			private HashSet<string> Items;
			private CreateItem CreateItem;

			public UpdateCategory_Context(SpecificationRoot spec, CategoryDescriptor desc, HashSet<string> items, PatternInstanceElement layoutElement, CreateItem createItem)
			{
				Spec = spec;
				CategoryDescriptor = desc;
				Items = items;
				this.LayoutElement = layoutElement;
				this.CreateItem = createItem;
			}

			public PatternInstanceElement LayoutElement { get; private set; }

			public PatternInstanceElement PanelElement { get { return LayoutElement.Parent; } }

			public bool Changed { get; private set; }

			/// <summary>
			/// Matches on the localized name because ToolboxWinItem stores its name localized. The
			/// item factory is called only when an entry must be created, so existing entries cause
			/// no lookup.
			/// </summary>
			public void Add(string name, Func<ToolboxItem> getToolboxItem, string instanceTypeName)
			{
				string locallyDefinedName = ToolboxWinItem.GetLocalizedName(name);
				if (Items.Contains(locallyDefinedName))
					Items.Remove(locallyDefinedName);
				else
				{
					// The icon comes from the specification type named by instanceTypeName, which
					// must exist.
					CategoryDescriptor.Add(CreateItem(name, getToolboxItem(), null, instanceTypeName, Spec.FindSpecificationType(instanceTypeName).Icon));
					Changed = true;
				}
			}
		}

		private static void UpdateCategory_Data(UpdateCategory_Context context, IEnumerable<string> dataSet)
		{
			foreach (string dataName in dataSet)
				context.Add(dataName, () => new ToolboxDataItem(LayoutReferenceHelper.GetDataTypeFromName(context.PanelElement, dataName)) , "LayoutDataItem");
		}

		private static void UpdateCategory_Actions(UpdateCategory_Context context, IEnumerable<string> actionSet)
		{
			foreach (string actionName in actionSet)
				context.Add(actionName, () => new ToolboxActionItem(actionName), "LayoutActionItem");
		}

		private static void UpdateCategory_Sections(UpdateCategory_Context context, object dummy)
		{
			// Sections are offered only for Detail panels that are not SD panels and whose layout
			// has no allContent element yet.
			if (context.PanelElement.Type == "Detail" && !WorkWithDevicesPatternPart.IsSDPanel(context.PanelElement) && context.LayoutElement.SelectSingleElement(string.Format(".//{0}", "allContent")) == null)
			{
				HashSet<string> layoutContentSet = new HashSet<string>();

				// suggest it only if there's no definition in use
				foreach (PatternInstanceElement elem in context.LayoutElement.SelectElements(string.Format(".//{0}", "oneContent")))
				{
					string contentValue = elem.Attributes.GetPropertyValueString("content");
					if (!layoutContentSet.Contains(contentValue))
						layoutContentSet.Add(contentValue);
				}

				// The all-sections entry is suggested only when no single section is placed yet.
				if (layoutContentSet.Count == 0)
					context.Add("AllSectionsContent", () => new ToolboxItem(typeof(AllContentBox)), "LayoutAllContent");

				// add known sections
				foreach (string sectionValue in LayoutContentEditor.GetSectionValues(context.PanelElement))
				{
					if (!layoutContentSet.Contains(sectionValue))
						context.Add(sectionValue, () => new ToolboxContentItem(sectionValue), "LayoutOneContent");
				}
			}
		}

		/// <summary>
		/// Keeps existing user-control items by UserControlType from descIdx onward and empties the
		/// category at descIdx. It removes every later category, then rebuilds them from the
		/// knowledge base's control definitions. changed becomes true only when a new item is
		/// created.
		/// </summary>
		internal static bool UpdateCategory_UserControls(List<CategoryDescriptor> categories, int descIdx, Func<ControlDefinition, bool> valid, CreateItem createItem)
		{
			// save already created user controls
			Dictionary<int, IToolboxItem> ucs = new Dictionary<int, IToolboxItem>();

			for (int i = descIdx; i < categories.Count; ++i)
			{
				foreach (IToolboxItem item in categories[i].Items)
				{
					ToolboxUserControlItem ucItem = item as ToolboxUserControlItem;
					if (ucItem != null)
						ucs.Add(ucItem.UserControlType, item);
				}
			}

			// build user controls categories
			categories[descIdx] = new CategoryDescriptor(categories[descIdx].Name);
			// Every category after descIdx is dropped, so the ones after it come only from the
			// loop below.
			while (categories.Count > (descIdx + 1))
				categories.RemoveAt(descIdx + 1);

			bool changed = false;
			Dictionary<string, CategoryDescriptor> catdescMap = new Dictionary<string, CategoryDescriptor>();
			foreach (ControlDefinition uc in CalroRaServices.UserControlsManager.GetControlDefinitionCollection(UIServices.KB.WorkingEnvironment.DesignModel))
			{
				// Definitions are skipped when they have a control type, fail the platform filter,
				// are deprecated, set IncludeInControlInfo, or are KB-specific without SD support.
				if (!string.IsNullOrEmpty(uc.ControlType))
					continue;

				if (!valid(uc))
						continue;

				if (uc.IsDeprecated)
					continue;

				if (uc.IncludeInControlInfo)
					continue;

				if (uc.KBSpecific && !uc.SDSupported)
					continue;

				// Starts with the User Controls category. Each category name already mapped
				// becomes the target. At the first unmapped name, a new category is created with
				// the resource string as its title, and the loop stops. Example: ["Maps","Media"]
				// with only Maps mapped puts the item in a new Media category.
				CategoryDescriptor catdesc = categories[descIdx];
				foreach (string catname in uc.Categories)
				{
					if (!catdescMap.TryGetValue(catname, out catdesc))
					{
						catdesc = new CategoryDescriptor(ResourcesHelper.GetString(catname));
						catdescMap.Add(catname, catdesc);
						categories.Add(catdesc);
						break;
					}
				}

				IToolboxItem item;
				// Reuses the cached item when its id matches; otherwise creates one whose instance
				// type is "LayoutUCItem+" plus the control id.
				if (!ucs.TryGetValue(uc.ControlInfoId, out item))
				{
					item = createItem(uc.Description, new ToolboxUserControlItem(uc.ControlInfoId, uc.Platforms), null, "LayoutUCItem+" + uc.ControlInfoId, uc.GetIcon());
					changed = true;
				}

				if (catdesc != null)
					catdesc.Add(item);
			}

			return changed;
		}
	}
}
