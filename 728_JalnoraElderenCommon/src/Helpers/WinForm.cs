/*
 * Builds the XML text fragments of a form definition: form-level properties, data-entry fields for
 * attributes and variables, grids with columns, labels, images, buttons and groups. Public
 * overloads fill missing arguments with nulls or a (0,0) location and funnel into a few private
 * builders. These collect values into a property dictionary through General.SetProperty and render
 * it with General helpers. The dictionary is passed by ref at every step so all steps work on the
 * same variable, and the shorter overloads pass null for it. Grids are emitted in pieces:
 * BeginGrid, then one column string per attribute or variable, then EndGrid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using ControlInfo = Jalnora.Elderen.Common.Services.ControlDefinition;

namespace Jalnora.Elderen.Common.Helpers
{
	public static class WinForm
	{
		#region Forms

		/// <summary>
		/// CaptionExpression is only set when caption is not null, while Width and Height are
		/// always written from size, even when they are zero.
		/// </summary>
		public static string FormProperties(Size size, string caption, Dictionary<string, object> properties)
		{
			if (caption != null)
			{
				General.SetProperty(ref properties, "CaptionExpression", caption);
			}
			General.SetProperty(ref properties, "Width", size.Width);
			General.SetProperty(ref properties, "Height", size.Height);

			return General.Properties(properties);
		}

		#endregion

		#region Attributes and variables

		/// <summary>
		/// Throws ArgumentNullException for a null attribute; otherwise only its Name is used, with
		/// location (0,0) and no size.
		/// </summary>
		public static string Attribute(Jalnora.Elderen.Common.Objects.Attribute att)
		{
			if (att == null)
			{
				throw new ArgumentNullException("att");
			}
			return Attribute(att.Name);
		}

		public static string Attribute(string name)
		{
			return Attribute(name, (string)null);
		}

		public static string Attribute(string name, string themeClass)
		{
			// Default location (0,0) is still written by SetLocationAndSize as Top 0 and Left 0.
			Point location = new Point(0, 0);
			return Attribute(name, themeClass, location);
		}

		public static string Attribute(string name, string themeClass, Point location)
		{
			return Attribute(name, themeClass, location, null);
		}

		public static string Attribute(string name, string themeClass, Point location, Size? size)
		{
			return Attribute(name, themeClass, location, size, null);
		}

		public static string Attribute(string name, string themeClass, Point location, Size? size, ControlInfo controlInfo)
		{
			return Attribute(name, themeClass, location, size, controlInfo, null);
		}

		public static string Attribute(string name, string themeClass, Point location, Size? size, ControlInfo controlInfo, Dictionary<string, object> properties)
		{
			return AttributeOrVariable(name, themeClass, location, size, controlInfo, properties);
		}

		public static string Variable(string name)
		{
			return Variable(name, (string)null);
		}

		public static string Variable(string name, string themeClass)
		{
			Point location = new Point(0, 0);
			return Variable(name, themeClass, location);
		}

		public static string Variable(string name, string themeClass, Point location)
		{
			return Variable(name, themeClass, location, null);
		}

		public static string Variable(string name, string themeClass, Point location, Size? size)
		{
            return Variable(name, themeClass, location, size, null);
		}

		public static string Variable(string name, string themeClass, Point location, Size? size, ControlInfo controlInfo)
		{
			return Variable(name, themeClass, location, size, controlInfo, null);
		}

		public static string Variable(string name, string themeClass, Point location, Size? size, ControlInfo controlInfo, Dictionary<string, object> properties)
		{
			// Differs from Attribute only in that the name first goes through
			// Variables.VariableName; the same DataEntry element is then built.
			return AttributeOrVariable(Variables.VariableName(name), themeClass, location, size, controlInfo, properties);
		}

		/// <summary>
		/// Location and size are written into the dictionary before AttID is added and the
		/// DataEntry element is rendered.
		/// </summary>
		private static string AttributeOrVariable(string identifier, string themeClass, Point location, Size? size, ControlInfo controlInfo, Dictionary<string, object> properties)
		{
			SetLocationAndSize(ref properties, location, size);
			return AttributeOrVariable(identifier, properties);
		}

		private static string AttributeOrVariable(string identifier, Dictionary<string, object> properties)
		{
			// AttID holds the identifier of the DataEntry element: the attribute name, or the
			// converted variable name.
			General.SetProperty(ref properties, "AttID", identifier);
			return General.TagWithProperties("DataEntry", properties);
		}

		#endregion

		#region Grids

		public static string BeginGrid(string name, string themeClass, Point location, Size? size)
		{
			return BeginGrid(name, themeClass, location, size, null, null);
		}

		/// <summary>
		/// conditions and order are stored as ControlWhere and PROP_SFL_GRID_ORDER; the shorter
		/// overload passes null for both.
		/// </summary>
		public static string BeginGrid(string name, string themeClass, Point location, Size? size, string conditions, string order)
		{
			return BeginGrid(name, themeClass, location, size, conditions, order, null);
		}

		public static string BeginGrid(string name, string themeClass, Point location, Size? size, string conditions, string order, Dictionary<string, object> properties)
		{
			SetLocationAndSize(ref properties, location, size);

			General.SetProperty(ref properties, "ControlWhere", conditions);
			General.SetProperty(ref properties, "PROP_SFL_GRID_ORDER", order);

			return BeginGrid(name, properties);
		}

		/// <summary>
		/// Leaves both Grid and Elements open. Column strings go between this result and EndGrid,
		/// which closes Elements and then Grid in reverse order.
		/// </summary>
		private static string BeginGrid(string name, Dictionary<string, object> properties)
		{
			General.SetProperty(ref properties, "Name", name);

			StringBuilder result = new StringBuilder();
			result.AppendLine(General.BeginTag("Grid"));
			// Grid properties are written between the Grid and Elements opening tags, so they sit
			// on the grid itself and come before any column.
			General.WriteProperties(result, properties);
			result.AppendLine(General.BeginTag("Elements"));

			return result.ToString();
		}

		public static string GridAttribute(string name)
		{
			return GridAttribute(name, null, null, null);
		}

		public static string GridAttribute(string name, string themeClass, int? columnWidth, string title)
		{
			return GridAttribute(name, themeClass, columnWidth, title, null);
		}

		public static string GridAttribute(string name, string themeClass, int? columnWidth, string title, bool? visible)
		{
			return GridAttribute(name, themeClass, columnWidth, title, visible, null);
		}

		public static string GridAttribute(string name, string themeClass, int? columnWidth, string title, bool? visible, ControlInfo controlInfo)
		{
			return GridAttribute(name, themeClass, columnWidth, title, visible, controlInfo, null);
		}

		public static string GridAttribute(string name, string themeClass, int? columnWidth, string title, bool? visible, ControlInfo controlInfo, Dictionary<string, object> properties)
		{
			return GridColumn(name, themeClass, columnWidth, title, visible, controlInfo, properties);
		}

		public static string GridVariable(string name)
		{
			return GridVariable(name, null, null, null);
		}

		public static string GridVariable(string name, string themeClass, int? columnWidth, string title)
		{
			return GridVariable(name, themeClass, columnWidth, title, null);
		}

		public static string GridVariable(string name, string themeClass, int? columnWidth, string title, bool? visible)
		{
			return GridVariable(name, themeClass, columnWidth, title, visible, null);
		}

		public static string GridVariable(string name, string themeClass, int? columnWidth, string title, bool? visible, ControlInfo controlInfo)
		{
			return GridVariable(name, themeClass, columnWidth, title, visible, controlInfo, null);
		}

		/// <summary>
		/// Same as GridAttribute, except that the name is converted with Variables.VariableName
		/// before the column is built.
		/// </summary>
		public static string GridVariable(string name, string themeClass, int? columnWidth, string title, bool? visible, ControlInfo controlInfo, Dictionary<string, object> properties)
		{
			return GridColumn(Variables.VariableName(name), themeClass, columnWidth, title, visible, controlInfo, properties);
		}

		/// <summary>
		/// Title, visibility and width are passed to SetProperty as given, nulls included; the
		/// shortest overloads supply null for all three.
		/// </summary>
		private static string GridColumn(string identifier, string themeClass, int? columnWidth, string title, bool? visible, ControlInfo controlInfo, Dictionary<string, object> properties)
		{
			General.SetProperty(ref properties, "ColTitleExpression", title);
			General.SetProperty(ref properties, "visible", visible);
			General.SetProperty(ref properties, "Width", columnWidth);

			return GridColumn(identifier, properties);
		}

		private static string GridColumn(string identifier, Dictionary<string, object> properties)
		{
            // Both null and empty identifiers throw ArgumentNullException, so GridAttribute("")
            // fails here. For variables the check applies to the name returned by
            // Variables.VariableName.
            if (string.IsNullOrEmpty(identifier))
			{
				throw new ArgumentNullException("identifier");
			}

			General.SetProperty(ref properties, "AttID", identifier);
			return General.TagWithProperties("GridColumn", properties);
		}

		/// <summary>
		/// Closes Elements before Grid, the reverse of the order BeginGrid opened them; AppendLine
		/// puts each closing tag on its own line.
		/// </summary>
		public static string EndGrid()
		{
			StringBuilder result = new StringBuilder();

			result.AppendLine(General.EndTag("Elements"));
			result.AppendLine(General.EndTag("Grid"));

			return result.ToString();
		}

		#endregion

		#region Label

		public static string Label(string name, string themeClass, Point location, Size? size, string text)
		{
			return Label(name, themeClass, location, size, text, null);
		}

		/// <summary>
		/// The text is stored as CaptionExpression; Name and caption are set before location and
		/// size.
		/// </summary>
		public static string Label(string name, string themeClass, Point location, Size? size, string text, Dictionary<string, object> properties)
		{
			General.SetProperty(ref properties, "Name", name);
			General.SetProperty(ref properties, "CaptionExpression", text);
			SetLocationAndSize(ref properties, location, size);

			return General.TagWithProperties("Label", properties);
		}

		#endregion

		#region Image

		public static string Image(string name, string themeClass, Point location, Size? size, string imageSource)
		{
			return Image(name, themeClass, location, size, imageSource, null);
		}

		public static string Image(string name, string themeClass, Point location, Size? size, string imageSource, string clickEvent)
		{
			return Image(name, themeClass, location, size, imageSource, clickEvent, null);
		}

		public static string Image(string name, string themeClass, Point location, Size? size, string imageName, string clickEvent, string tooltipText)
		{
            return Image(name, themeClass, location, size, imageName, clickEvent, tooltipText, null);
		}

		public static string Image(string name, string themeClass, Point location, Size? size, string imageName, string clickEvent, string tooltipText, Dictionary<string, object> properties)
		{
			// imageName is stored under the Image property next to Name, followed by location and
			// size.
			General.SetProperty(ref properties, "Name", name);
			General.SetProperty(ref properties, "Image", imageName);
			SetLocationAndSize(ref properties, location, size);

			return General.TagWithProperties("Image", properties);
		}

		#endregion

		#region Button

		public static string Button(string name, string themeClass, Point location, Size? size, string caption, string clickEvent)
		{
			return Button(name, themeClass, location, size, caption, clickEvent, null);
		}

		/// <summary>
		/// Event is always set, but CaptionExpression is only added for a non-null caption, so an
		/// empty string still sets an empty caption.
		/// </summary>
		public static string Button(string name, string themeClass, Point location, Size? size, string caption, string clickEvent, Dictionary<string, object> properties)
		{
			General.SetProperty(ref properties, "Name", name);
			General.SetProperty(ref properties, "Event", clickEvent);
			if (caption != null)
			{
				General.SetProperty(ref properties, "CaptionExpression", caption);
			}
			SetLocationAndSize(ref properties, location, size);

			return General.TagWithProperties("Button", properties);
		}

		#endregion

		#region Group

		public static string BeginGroup(string name, string themeClass, Point location, Size? size, string caption)
		{
			return BeginGroup(name, themeClass, location, size, caption, null);
		}

		/// <summary>
		/// The caption is stored under the Tag property, not under CaptionExpression as labels and
		/// buttons use.
		/// </summary>
		public static string BeginGroup(string name, string themeClass, Point location, Size? size, string caption, Dictionary<string, object> properties)
		{
			General.SetProperty(ref properties, "Name", name);
			General.SetProperty(ref properties, "Tag", caption);
			SetLocationAndSize(ref properties, location, size);

			return General.TagWithProperties("Group", properties);
		}

		/// <summary>
		/// Returns only the closing Group tag from General.EndTag; nothing here checks that a group
		/// is open.
		/// </summary>
		public static string EndGroup()
		{
			return General.EndTag("Group");
		}

		#endregion

		/// <summary>
		/// Sets Name and Class on the dictionary and renders it with General.Tag; the overload
		/// below leaves Class out.
		/// </summary>
		private static string Control(string type, string name, string themeClass, Dictionary<string, object> properties)
		{
			General.SetProperty(ref properties, "Name", name);
			General.SetProperty(ref properties, "Class", themeClass);
			return General.Tag(type, properties);
		}

		private static string Control(string type, string name, Dictionary<string, object> properties)
		{
			General.SetProperty(ref properties, "Name", name);
			return General.Tag(type, properties);
		}

		/// <summary>
		/// Top and Left are always written from location, but size only adds values that are
		/// positive. Example: Size(0, 30) writes Height 30 and no Width; Size(120, 0) writes
		/// AutoResize false and Width 120 but no Height; a null size writes only Top and Left.
		/// </summary>
		private static void SetLocationAndSize(ref Dictionary<string, object> properties, Point location, Size? size)
		{
			General.SetProperty(ref properties, "Top", location.Y);
			General.SetProperty(ref properties, "Left", location.X);
			if (size.HasValue)
			{
				if (size.Value.Height > 0)
				{
					General.SetProperty(ref properties, "Height", size.Value.Height);
				}
				if (size.Value.Width > 0)
				{
					// AutoResize is set to false only together with a positive Width; otherwise it
					// is left untouched.
					General.SetProperty(ref properties, "AutoResize", false);
					General.SetProperty(ref properties, "Width", size.Value.Width);
				}
			}
		}
	}
}
