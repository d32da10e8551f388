/*
 * Builds the parts of a layout description as strings. Each Begin method opens a tag, its End
 * partner closes it, and the other methods return one complete tag. Builders that carry properties
 * fill a fresh dictionary through General.SetProperty, pass any caller-supplied custom properties
 * to AddCustomProperties along with the Layout type for that element, and render the result with
 * General.BeginTag or General.Tag. AddCustomProperties moves custom keys that match a constant
 * declared on that type onto the tag itself and folds the rest into one escaped Properties block.
 * Nothing here tracks open tags, so callers must concatenate Begin and End strings in properly
 * nested order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security;
using Jalnora.Architecture.Common.Objects;
using static Jalnora.Patterns.WorkWithDevices.Copy.InstanceAttributes;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using ControlInfo = Jalnora.Elderen.Common.Services.ControlDefinition;

namespace Jalnora.Elderen.Common.Helpers {

	/// <summary>
	/// The class holds no fields. Calls share nothing except the customProperties dictionaries
	/// passed in, and AddCustomProperties removes promoted keys from those dictionaries.
	/// </summary>
	public static class WebLayout {

		#region Constants
		/// <summary>
		/// Value that BeginFlexTable writes to the tableType property. BeginTable writes no
		/// tableType at all.
		/// </summary>
		public const string TABLETYPE_FLEX = "Flex";
		/// <summary>
		/// Value that BeginResponsiveTable writes to tableType. That method also always sets
		/// responsiveSizes.
		/// </summary>
		public const string TABLETYPE_RESPONSIVE = "Responsive";
		/// <summary>
		/// Key under which AddCustomProperties stores the serialized block of leftover custom
		/// properties. It is added only when at least one custom property did not match a constant
		/// of the element's Layout type.
		/// </summary>
		public const string CUSTOM_PROPERTIES_ATTRIBUTE = "PATTERN_ELEMENT_CUSTOM_PROPERTIES";
		#endregion

		#region Layout
		/// <summary>
		/// Opens the outermost layout element. It carries no properties and pairs with EndLayout.
		/// </summary>
		public static string BeginLayout() {
			return General.BeginTag("layout");
		}

		public static string EndLayout() {
			return General.EndTag("layout");
		}
		#endregion

		#region Table
		/// <summary>
		/// The shorter BeginTable overloads pass null for a missing identifier or custom-property
		/// dictionary, and all of them end in the four-argument form.
		/// </summary>
		public static string BeginTable(string name, string themeClass) {
			return BeginTable(name, themeClass, null, null);
		}

		public static string BeginTable(string name, string themeClass, Guid identifier) {
			return BeginTable(name, themeClass, identifier, null);
		}

		public static string BeginTable(string name, string themeClass, Dictionary<string, object> customProperties) {
			return BeginTable(name, themeClass, null, customProperties);
		}

		/// <summary>
		/// Unlike the flex and responsive forms, this one calls SetProperty for id even when
		/// identifier is null. It also sets no tableType.
		/// </summary>
		public static string BeginTable(string name, string themeClass, Guid? identifier, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "class", themeClass);
			General.SetProperty(ref properties, "id", identifier);
			// LayoutTable's constant values name the custom keys that are promoted onto the table
			// tag. Any other custom key goes into the Properties block.
			AddCustomProperties(properties, customProperties, typeof(LayoutTable));

			return General.BeginTag("table", properties);
		}

		/// <summary>
		/// Same properties as BeginTable, plus tableType set to TABLETYPE_FLEX. The id property is
		/// set only when an identifier is given.
		/// </summary>
		public static string BeginFlexTable(string name, string themeClass, Guid? identifier, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "class", themeClass);
			if (identifier != null)
				General.SetProperty(ref properties, "id", identifier);
			General.SetProperty(ref properties, "tableType", TABLETYPE_FLEX);
			AddCustomProperties(properties, customProperties, typeof(LayoutTable));

			return General.BeginTag("table", properties);
		}

		/// <summary>
		/// Closes any of the three table variants, because all of them open the same table tag.
		/// EndResponsiveTable returns an identical string.
		/// </summary>
		public static string EndTable() {
			return General.EndTag("table");
		}

		public static string BeginResponsiveTable(ResponsiveSizes sizes, string name, string themeClass) {
			return BeginResponsiveTable(sizes, name, themeClass, null);
		}

		public static string BeginResponsiveTable(ResponsiveSizes sizes, string name, string themeClass, Dictionary<string, object> customProperties) {
			return BeginResponsiveTable(sizes, name, themeClass, null, customProperties);
		}

		public static string BeginResponsiveTable(ResponsiveSizes sizes, string name, string themeClass, Guid? identifier, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			// A null sizes argument is replaced by a default ResponsiveSizes instance, so a
			// responsive table always carries the responsiveSizes property.
			if (sizes == null)
				sizes = new ResponsiveSizes();

			General.SetProperty(ref properties, "responsiveSizes", sizes);
			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "class", themeClass);
			if (identifier != null)
				General.SetProperty(ref properties, "id", identifier);
			General.SetProperty(ref properties, "tableType", TABLETYPE_RESPONSIVE);
			AddCustomProperties(properties, customProperties, typeof(LayoutTable));

			return General.BeginTag("table", properties);
		}

		public static string EndResponsiveTable() {
			return General.EndTag("table");
		}
		#endregion

		#region TableRow
		public static string BeginTableRow() {
			return General.BeginTag("row");
		}

		/// <summary>
		/// This row carries only an id. The overload below sets rowHeight and rowClass instead, and
		/// no overload sets both an id and a height.
		/// </summary>
		public static string BeginTableRow(Guid identifier) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "id", identifier);

			return General.BeginTag("row", properties);
		}

		/// <summary>
		/// Rows use their own keys, rowHeight and rowClass, instead of the class key used by
		/// tables, grids and groups. The height string is passed through unchanged.
		/// </summary>
		public static string BeginTableRow(string height, string themeClass) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "rowHeight", height);
			General.SetProperty(ref properties, "rowClass", themeClass);

			return General.BeginTag("row", properties);
		}

		public static string EndTableRow() {
			return General.EndTag("row");
		}
		#endregion

		#region TableCell
		/// <summary>
		/// Every BeginTableCell overload funnels into the eight-argument form and fills the
		/// arguments it does not take with null.
		/// </summary>
		public static string BeginTableCell() {
			return BeginTableCell(null, null, null, null, null, null, null, null);
		}

		public static string BeginTableCell(Guid identifier) {
			// With two nulls and a Guid, this call binds to the (name, themeClass, Guid) overload,
			// which then expands to the full form.
			return BeginTableCell(null, null, identifier);
		}

		public static string BeginTableCell(Dictionary<string, object> customProperties) {
			return BeginTableCell(null, null, null, null, null, null, null, customProperties);
		}

		public static string BeginTableCell(string name, string themeClass) {
			return BeginTableCell(name, themeClass, null, null, null, null, null, null);
		}

		public static string BeginTableCell(string name, string themeClass, Guid identifier) {
			return BeginTableCell(name, themeClass, identifier, null, null, null, null, null);
		}

		public static string BeginTableCell(string name, string themeClass, int? rowSpan, int? colSpan) {
			return BeginTableCell(name, themeClass, null, rowSpan, colSpan, null, null, null);
		}

		public static string BeginTableCell(string name, string themeClass, Guid identifier, int? rowSpan, int? colSpan) {
			return BeginTableCell(name, themeClass, identifier, rowSpan, colSpan, null, null, null);
		}

		public static string BeginTableCell(string name, string themeClass, int? rowSpan, int? colSpan, string hAlign, string vAlign) {
            return BeginTableCell(name, themeClass, null, rowSpan, colSpan, hAlign, vAlign, null);
		}

		public static string BeginTableCell(string name, string themeClass, Guid identifier, int? rowSpan, int? colSpan, string hAlign, string vAlign) {
			return BeginTableCell(name, themeClass, identifier, rowSpan, colSpan, hAlign, vAlign, null);
		}

		/// <summary>
		/// Cells use their own key names, cellControlName and cellClass, where tables and grids use
		/// controlName and class. The rowSpan, colSpan, hAlign and vAlign values go to SetProperty
		/// as given, with no range or value checks here.
		/// </summary>
		public static string BeginTableCell(string name, string themeClass, Guid? identifier, int? rowSpan, int? colSpan, string hAlign, string vAlign, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "cellControlName", name);
			General.SetProperty(ref properties, "cellClass", themeClass);
			General.SetProperty(ref properties, "id", identifier);
			General.SetProperty(ref properties, "rowSpan", rowSpan);
			General.SetProperty(ref properties, "colSpan", colSpan);
			General.SetProperty(ref properties, "hAlign", hAlign);
			General.SetProperty(ref properties, "vAlign", vAlign);
			// Custom keys equal to a LayoutTableCell constant become cell properties. The rest are
			// serialized into the Properties block.
			AddCustomProperties(properties, customProperties, typeof(LayoutTableCell));

			return General.BeginTag("cell", properties);
		}

		public static string EndTableCell() {
			return General.EndTag("cell");
		}
		#endregion

		#region Attribute
		/// <summary>
		/// Throws ArgumentNullException for a null attribute object. Otherwise only its Name is
		/// used, and the call continues as the string overload.
		/// </summary>
		public static string Attribute(Objects.Attribute att) {
			if (att == null)
				throw new ArgumentNullException("att");

			return Attribute(att.Name);
		}

		/// <summary>
		/// The Attribute overloads add one optional argument at a time, each defaulting to null,
		/// and end in AttributeOrVariable.
		/// </summary>
		public static string Attribute(string name) {
			return Attribute(name, null);
		}

		public static string Attribute(string name, string themeClass) {
			return Attribute(name, themeClass, null);
		}

		public static string Attribute(string name, string themeClass, string labelCaption) {
			return Attribute(name, themeClass, labelCaption, null);
		}

		public static string Attribute(string name, string themeClass, string labelCaption, ControlInfo controlInfo) {
			return Attribute(name, themeClass, labelCaption, controlInfo, null);
		}

		public static string Attribute(string name, string themeClass, string labelCaption, ControlInfo controlInfo, Dictionary<string, object> customProperties) {
			return AttributeOrVariable(name, themeClass, labelCaption, controlInfo, customProperties);
		}
		#endregion

		#region Variable
		/// <summary>
		/// Variable overloads mirror the Attribute chain. Each missing argument becomes null.
		/// </summary>
		public static string Variable(string name) {
			return Variable(name, null);
		}

		public static string Variable(string name, string themeClass) {
			return Variable(name, themeClass, null, null);
		}

		public static string Variable(string name, string themeClass, string labelCaption, ControlInfo controlInfo) {
			return Variable(name, themeClass, labelCaption, controlInfo, null);
		}

		public static string Variable(string name, string themeClass, string labelCaption, ControlInfo controlInfo, Dictionary<string, object> customProperties) {
			// The name first goes through Variables.VariableName before it becomes the attribute
			// property. That is the only point where a variable differs from an attribute in the
			// emitted data tag.
			return AttributeOrVariable(Variables.VariableName(name), themeClass, labelCaption, controlInfo, customProperties);
		}
		#endregion

		#region Attribute/Variable Common
		/// <summary>
		/// Sets labelCaption and class, then delegates. Attributes and variables share this path
		/// and produce the same kind of data tag.
		/// </summary>
		private static string AttributeOrVariable(string identifier, string themeClass, string labelCaption, ControlInfo controlInfo, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "labelCaption", labelCaption);
			General.SetProperty(ref properties, "class", themeClass);

			return AttributeOrVariable(identifier, properties, customProperties);
		}

		/// <summary>
		/// Sets the attribute key, merges custom properties against LayoutDataItem, and returns a
		/// single complete data tag that has no matching End method.
		/// </summary>
		private static string AttributeOrVariable(string identifier, Dictionary<string, object> iProperties, Dictionary<string, object> customProperties) {
			General.SetProperty(ref iProperties, "attribute", identifier);
			AddCustomProperties(iProperties, customProperties, typeof(LayoutDataItem));

			return General.Tag("data", iProperties);
		}
		#endregion

		#region Grid
		/// <summary>
		/// Grid overloads fill missing arguments with null and end in the seven-argument form.
		/// </summary>
		public static string BeginGrid(string name, string themeClass) {
			return BeginGrid(name, themeClass, null, null, null, null, null);
		}

		public static string BeginGrid(string name, string themeClass, Guid identifier) {
			return BeginGrid(name, themeClass, identifier, null, null, null, null);
		}

		public static string BeginGrid(string name, string themeClass, int? rows) {
			return BeginGrid(name, themeClass, null, rows, null, null, null);
		}

		public static string BeginGrid(string name, string themeClass, Guid identifier, int? rows) {
			return BeginGrid(name, themeClass, identifier, rows, null, null, null);
		}

		public static string BeginGrid(string name, string themeClass, int? rows, string conditions, string order) {
			// This call binds to the six-argument overload that takes rows, conditions, order and
			// custom properties. That overload then inserts a null identifier.
			return BeginGrid(name, themeClass, rows, conditions, order, null);
		}

		public static string BeginGrid(string name, string themeClass, Guid identifier, int? rows, string conditions, string order) {
			return BeginGrid(name, themeClass, identifier, rows, conditions, order, null);
		}

		public static string BeginGrid(string name, string themeClass, int? rows, string conditions, string order, Dictionary<string, object> customProperties) {
			return BeginGrid(name, themeClass, null, rows, conditions, order, customProperties);
		}

		public static string BeginGrid(string name, string themeClass, Guid? identifier, int? rows, string conditions, string order, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "class", themeClass);
			General.SetProperty(ref properties, "id", identifier);
			General.SetProperty(ref properties, "rows", rows);
			// Conditions and order are written into customProperties rather than properties, so
			// they pass through AddCustomProperties. The ControlWhere and ControlOrder keys land
			// on the grid tag if LayoutGrid declares constants with those values; otherwise they
			// go into the escaped Properties block.
			General.SetProperty(ref customProperties, "ControlWhere", conditions);
			General.SetProperty(ref customProperties, "ControlOrder", order);
			AddCustomProperties(properties, customProperties, typeof(LayoutGrid));

			return General.BeginTag("grid", properties);
		}

		public static string EndGrid() {
			return General.EndTag("grid");
		}
		#endregion

		#region SimpleGrid
		/// <summary>
		/// Simple grids follow the Grid overloads but take no rows argument, and they emit a
		/// simplegrid tag.
		/// </summary>
		public static string BeginSimpleGrid(string name, string themeClass) {
			return BeginSimpleGrid(name, themeClass, null, null, null, null);
		}

		public static string BeginSimpleGrid(string name, string themeClass, Guid identifier) {
			return BeginSimpleGrid(name, themeClass, identifier, null, null, null);
		}

		public static string BeginSimpleGrid(string name, string themeClass, string conditions, string order) {
			return BeginSimpleGrid(name, themeClass, conditions, order, null);
		}

		public static string BeginSimpleGrid(string name, string themeClass, Guid identifier, string conditions, string order) {
			return BeginSimpleGrid(name, themeClass, identifier, conditions, order, null);
		}

		public static string BeginSimpleGrid(string name, string themeClass, string conditions, string order, Dictionary<string, object> customProperties) {
			return BeginSimpleGrid(name, themeClass, null, conditions, order, customProperties);
		}

		public static string BeginSimpleGrid(string name, string themeClass, Guid? identifier, string conditions, string order, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "class", themeClass);
			General.SetProperty(ref properties, "id", identifier);
			// As in BeginGrid, conditions and order travel as custom keys, here matched against
			// LayoutSimpleGrid.
			General.SetProperty(ref customProperties, "ControlWhere", conditions);
			General.SetProperty(ref customProperties, "ControlOrder", order);
			AddCustomProperties(properties, customProperties, typeof(LayoutSimpleGrid));

			return General.BeginTag("simplegrid", properties);
		}

		public static string EndSimpleGrid() {
			return General.EndTag("simplegrid");
		}
		#endregion

		#region SimpleGridItem
		/// <summary>
		/// Throws ArgumentNullException for a null attribute object. Otherwise only its Name is
		/// passed on.
		/// </summary>
		public static string SimpleGridAttribute(Objects.Attribute att) {
			if (att == null)
				throw new ArgumentNullException("att");

			return SimpleGridAttribute(att.Name);
		}

		/// <summary>
		/// Passes null for class and title. The title, when given, is stored under titleExp.
		/// </summary>
		public static string SimpleGridAttribute(string name) {
			return SimpleGridAttribute(name, null, null);
		}

		public static string SimpleGridAttribute(string name, string themeClass, string title) {
			return SimpleGridAttribute(name, themeClass, title, null);
		}

		public static string SimpleGridAttribute(string name, string themeClass, string title, ControlInfo controlInfo) {
			return SimpleGridAttribute(name, themeClass, title, controlInfo, null);
		}

		public static string SimpleGridAttribute(string name, string themeClass, string title, ControlInfo controlInfo, Dictionary<string, object> customProperties) {
			return SimpleGridAttributeOrVariable(name, themeClass, title, controlInfo, customProperties);
		}
		#endregion

		#region SimpleGridItem - Variable
		public static string SimpleGridVariable(string name) {
			return SimpleGridVariable(name, null, null);
		}

		public static string SimpleGridVariable(string name, string themeClass, string title) {
			return SimpleGridVariable(name, themeClass, title, null);
		}

		public static string SimpleGridVariable(string name, string themeClass, string title, ControlInfo controlInfo) {
			return SimpleGridVariable(name, themeClass, title, controlInfo, null);
		}

		public static string SimpleGridVariable(string name, string themeClass, string title, ControlInfo controlInfo, Dictionary<string, object> customProperties) {
			// As with Variable, the name goes through Variables.VariableName first. The rest of
			// the path is shared with SimpleGridAttribute.
			return SimpleGridAttributeOrVariable(Variables.VariableName(name), themeClass, title, controlInfo, customProperties);
		}

		/// <summary>
		/// Simple grid items store the title under titleExp, in place of the labelCaption key that
		/// data tags use.
		/// </summary>
		private static string SimpleGridAttributeOrVariable(string identifier, string themeClass, string title, ControlInfo controlInfo, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "titleExp", title);
			General.SetProperty(ref properties, "class", themeClass);

			return SimpleGridAttributeOrVariable(identifier, properties, customProperties);
		}

		/// <summary>
		/// Emits an item tag, the same tag name that tab pages and action group items use. The
		/// Layout type passed here is LayoutSimpleGridItem, which decides which custom keys are
		/// promoted.
		/// </summary>
		private static string SimpleGridAttributeOrVariable(string identifier, Dictionary<string, object> iProperties, Dictionary<string, object> customProperties) {
			General.SetProperty(ref iProperties, "attribute", identifier);
			AddCustomProperties(iProperties, customProperties, typeof(LayoutSimpleGridItem));

			return General.Tag("item", iProperties);
		}
		#endregion

		#region Basic Grid Controls
		public static string TextBlock(string name, string themeClass, string text) {
            return TextBlock(name, themeClass, text, (Dictionary<string, object>)null);
		}

		/// <summary>
		/// The text goes into caption, the same key that Button and BeginGroup use for their
		/// visible label.
		/// </summary>
		public static string TextBlock(string name, string themeClass, string text, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "class", themeClass);
			General.SetProperty(ref properties, "caption", text);
			AddCustomProperties(properties, customProperties, typeof(LayoutTextblock));

			return General.Tag("textblock", properties);
		}

		public static string Image(string name, string themeClass, string imageSource) {
			return Image(name, themeClass, imageSource, null);
		}

		/// <summary>
		/// The image name is stored under the image key unchanged. The three-argument overload
		/// calls it imageSource, and both reach the same property.
		/// </summary>
		public static string Image(string name, string themeClass, string imageName, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "class", themeClass);
			General.SetProperty(ref properties, "image", imageName);
			AddCustomProperties(properties, customProperties, typeof(LayoutImage));

			return General.Tag("image", properties);
		}

		public static string Button(string name, string themeClass, string caption, string clickEvent) {
			return Button(name, themeClass, caption, clickEvent, null);
		}

		/// <summary>
		/// Emits an action tag, not a button tag. The click event name is stored under
		/// onClickEvent, and custom keys are matched against LayoutActionItem.
		/// </summary>
		public static string Button(string name, string themeClass, string caption, string clickEvent, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "class", themeClass);
			General.SetProperty(ref properties, "onClickEvent", clickEvent);
			General.SetProperty(ref properties, "caption", caption);
			AddCustomProperties(properties, customProperties, typeof(LayoutActionItem));

			return General.Tag("action", properties);
		}

		public static string BeginGroup(string name, string themeClass, string caption) {
			return BeginGroup(name, themeClass, caption, null, null);
		}

		public static string BeginGroup(string name, string themeClass, string caption, Guid identifier) {
			return BeginGroup(name, themeClass, caption, identifier, null);
		}

		public static string BeginGroup(string name, string themeClass, string caption, Dictionary<string, object> customProperties) {
			return BeginGroup(name, themeClass, caption, null, customProperties);
		}

		/// <summary>
		/// Groups carry a caption as well as name, class and id. EndGroup closes them.
		/// </summary>
		public static string BeginGroup(string name, string themeClass, string caption, Guid? identifier, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "class", themeClass);
			General.SetProperty(ref properties, "caption", caption);
			General.SetProperty(ref properties, "id", identifier);
			AddCustomProperties(properties, customProperties, typeof(LayoutGroup));

			return General.BeginTag("group", properties);
		}

		public static string EndGroup() {
			return General.EndTag("group");
		}

		public static string Html(string name, int formId) {
			return Html(name, formId, null);
		}

		/// <summary>
		/// formId is an int, so it is always supplied, unlike the nullable identifiers elsewhere.
		/// No theme class is accepted.
		/// </summary>
		public static string Html(string name, int formId, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "formId", formId);
			AddCustomProperties(properties, customProperties, typeof(LayoutHtml));

			return General.Tag("html", properties);
		}

		/// <summary>
		/// Carries only controlName and accepts no custom properties, so nothing is merged.
		/// </summary>
		public static string ErrorViewer(string name) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);

			return General.Tag("errorviewer", properties);
		}

		public static string WebComponent(string name, string wcName) {
			return WebComponent(name, wcName, null, null);
		}

		/// <summary>
		/// wcName becomes webObject, and parameters is stored as a single string with no parsing
		/// here.
		/// </summary>
		public static string WebComponent(string name, string wcName, string parameters, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "webObject", wcName);
			General.SetProperty(ref properties, "parameters", parameters);
			AddCustomProperties(properties, customProperties, typeof(LayoutComponent));

			return General.Tag("component", properties);
		}

		public static string EmbeddedPage(string name, string source) {
			return EmbeddedPage(name, source, null);
		}

		public static string EmbeddedPage(string name, string source, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			// The page source is put into customProperties under PROP_EMBPAGE_src. It then reaches
			// the tag through AddCustomProperties, like any caller-supplied custom key.
			General.SetProperty(ref customProperties, "PROP_EMBPAGE_src", source);
			AddCustomProperties(properties, customProperties, typeof(LayoutEmbeddedPage));

			return General.Tag("embeddedpage", properties);
		}
		#endregion

		#region Tab
		public static string BeginTab(string name, string themeClass) {
			return BeginTab(name, themeClass, null, null);
		}

		public static string BeginTab(string name, string themeClass, Guid identifier) {
			return BeginTab(name, themeClass, identifier, null);
		}

		public static string BeginTab(string name, string themeClass, Dictionary<string, object> customProperties) {
			return BeginTab(name, themeClass, null, customProperties);
		}

		/// <summary>
		/// Tab containers use LayoutTab for matching. Their pages are opened separately with
		/// BeginTabPage.
		/// </summary>
		public static string BeginTab(string name, string themeClass, Guid? identifier, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "class", themeClass);
			General.SetProperty(ref properties, "id", identifier);
			AddCustomProperties(properties, customProperties, typeof(LayoutTab));

			return General.BeginTag("tab", properties);
		}

		public static string EndTab() {
			return General.EndTag("tab");
		}

		/// <summary>
		/// Tab pages open an item tag. EndTabPage closes item, which is the same string
		/// EndActionGroupItem returns.
		/// </summary>
		public static string BeginTabPage(string controlName, string caption) {
			return BeginTabPage(controlName, caption, null, null);
		}

		public static string BeginTabPage(string controlName, string caption, Guid identifier) {
			return BeginTabPage(controlName, caption, identifier, null);
		}

		public static string BeginTabPage(string controlName, string caption, Dictionary<string, object> customProperties) {
			return BeginTabPage(controlName, caption, null, customProperties);
		}

		/// <summary>
		/// Uses itemControlName instead of controlName, and LayoutTabItem for matching custom keys.
		/// </summary>
		public static string BeginTabPage(string controlName, string caption, Guid? identifier, Dictionary<string, object> customProperties) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "itemControlName", controlName);
			General.SetProperty(ref properties, "caption", caption);
			General.SetProperty(ref properties, "id", identifier);
			AddCustomProperties(properties, customProperties, typeof(LayoutTabItem));

			return General.BeginTag("item", properties);
		}

		public static string EndTabPage() {
			return General.EndTag("item");
		}
		#endregion

		#region ActionGroups
		/// <summary>
		/// Container tag for action groups. It carries no properties.
		/// </summary>
		public static string BeginActionGroups() {
			return General.BeginTag("actionGroups");
		}

		public static string EndActionGroups() {
			return General.EndTag("actionGroups");
		}

		public static string BeginActionGroup(string name) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);

			return General.BeginTag("actionGroup", properties);
		}

		public static string BeginActionGroup(string name, string themeClass) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "class", themeClass);

			return General.BeginTag("actionGroup", properties);
		}

		/// <summary>
		/// Arguments come in the order name, caption, themeClass, controlType, while BeginGroup
		/// takes class before caption. controlType is stored under controlWebType.
		/// </summary>
		public static string BeginActionGroup(string name, string caption, string themeClass, string controlType) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "class", themeClass);
			General.SetProperty(ref properties, "caption", caption);
			General.SetProperty(ref properties, "controlWebType", controlType);

			return General.BeginTag("actionGroup", properties);
		}


		public static string EndActionGroup() {
			return General.EndTag("actionGroup");
		}
		#endregion

		#region Actiong Group Item
		public static string BeginActionGroupItem() {
			return General.BeginTag("item");
		}

		/// <summary>
		/// Passes the caller's dictionary straight to BeginTag without AddCustomProperties, so no
		/// key matching or Properties block happens here.
		/// </summary>
		public static string BeginActionGroupItem(Dictionary<string, object> iProperties) {
			return General.BeginTag("item", iProperties);
		}

		public static string EndActionGroupItem() {
			return General.EndTag("item");
		}
		#endregion

		#region Actiongroup Compatibility properties
		/// <summary>
		/// Uses the all-lowercase actiongroup tag, which differs from the actionGroup tag emitted
		/// by BeginActionGroup. EndActionGroupBlock emits the matching close.
		/// </summary>
		public static string BeginActionGroupBlock(string name) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);

			return General.BeginTag("actiongroup", properties);
		}

		public static string EndActionGroupBlock() {
			return General.EndTag("actiongroup");
		}

		/// <summary>
		/// Opens an actionGroup tag with controlName, class and caption. This is the same tag name
		/// EndActionGroup closes.
		/// </summary>
		public static string BeginItemActionGroupItem(string name, string themeClass, string caption) {
			Dictionary<string, object> properties = new Dictionary<string, object>();

			General.SetProperty(ref properties, "controlName", name);
			General.SetProperty(ref properties, "class", themeClass);
			General.SetProperty(ref properties, "caption", caption);

			return General.BeginTag("actionGroup", properties);
		}
		#endregion

		#region User Control
		public static string UserControl(KBModel model, string name, string userControlName) {
			return UserControl(model, name, userControlName, null);
		}

		public static string UserControl(KBModel model, string name, string userControlName, Dictionary<string, object> customProperties) {
			// Looks up the user control definition by userControlName within the given model.
			ControlDefinition ucDefinition = CalroRaServices.UserControlsManager.GetDefinition(model, userControlName);

			// When the lookup returns null, the method returns a readable message instead of
			// markup, and no exception is thrown. The caller's layout then contains that text
			// where the ucw tag would be.
			if (ucDefinition == null)
				return string.Format("User Control Type {0} not found", userControlName);

			Dictionary<string, object> properties = new Dictionary<string, object>();

			// The control name is stored as ControlName in customProperties, not as controlName in
			// properties. It reaches the tag only through LayoutUCItem matching or the Properties
			// block.
			General.SetProperty(ref customProperties, "ControlName", name);
			// gxControlType is taken from the definition's ControlInfoId.
			General.SetProperty(ref properties, "gxControlType", ucDefinition.ControlInfoId);
			AddCustomProperties(properties, customProperties, typeof(LayoutUCItem));

			return General.Tag("ucw", properties);
		}
		#endregion

		#region Auxiliary Methods
		/// <summary>
		/// Merges custom properties in two stages: matching keys move into iProperties, then the
		/// leftovers are serialized. The caller's dictionary is modified, because promoted keys are
		/// removed from it. For example, if the type declared a constant with value X and
		/// customProperties held X = 5 and Y = a&lt;b, the tag gains X = 5 plus the custom block
		/// for Y.
		/// </summary>
		private static void AddCustomProperties(Dictionary<string, object> iProperties, Dictionary<string, object> customProperties, Type iType) {
			// A null or empty dictionary leaves the tag with only the properties its builder set.
			if (customProperties != null && customProperties.Count > 0) {
				MoveNormalProperties(iProperties, customProperties, iType);

				// If there are remaining properties, set them as Custom Properties
				if (customProperties.Count > 0) {
					StringBuilder sb = new StringBuilder("<Properties>");

					foreach (KeyValuePair<string, object> kvp in customProperties) {
						// Each value's ToString is escaped with SecurityElement.Escape, so Y = a<b
						// becomes <Property><Name>Y</Name><Value>a&lt;b</Value></Property>. Keys
						// are written as they are, and values must be non-null because ToString is
						// called on each one.
						sb.AppendFormat("<Property><Name>{0}</Name><Value>{1}</Value></Property>", kvp.Key, SecurityElement.Escape(kvp.Value.ToString()));
					}

					sb.Append("</Properties>");

					// The whole block is stored as one string value. Dictionary.Add throws if that
					// key is already present.
					iProperties.Add(CUSTOM_PROPERTIES_ATTRIBUTE, sb.ToString());
				}
			}
		}

		/// <summary>
		/// Treats the value of each const field on iType as a property name, and moves matching
		/// entries from customProperties to iProperties.
		/// </summary>
		private static void MoveNormalProperties(Dictionary<string, object> iProperties, Dictionary<string, object> customProperties, Type iType) {
			if (customProperties == null)
				return;

			// GetFields returns public fields only. The loop runs over those fields rather than
			// the dictionary, so removing entries from customProperties inside it is allowed.
			foreach (System.Reflection.FieldInfo fieldInfo in iType.GetFields()) {
				// IsLiteral selects const fields only, so static readonly fields and instance
				// fields are ignored.
				if (fieldInfo.IsLiteral) {
					string propertyName = fieldInfo.GetRawConstantValue().ToString();

					// ContainsKey uses the dictionary's own comparer, which is case-sensitive for
					// a default string-keyed Dictionary. So Class would not match a constant whose
					// value is class.
					if (customProperties.ContainsKey(propertyName)) {
						// Add throws ArgumentException if the builder already set this key on
						// iProperties.
						iProperties.Add(propertyName, customProperties[propertyName]);
						customProperties.Remove(propertyName);
					}
				}
			}
		}
		#endregion
	}
}
