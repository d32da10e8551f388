/*
 * Binds a free-style grid table element to a property bag built from the "HTMLSFLFS" definition
 * and mirrors property edits onto the live element. On each change, the base class first writes
 * the bag to HTML through GxControlHelperUI and reads it back. The override then reapplies one
 * visual piece: size, background image, CSS class, background colour, border colour or plain table
 * attributes. CheckProperties runs every one of those steps, and OnSizeChanged copies the
 * element's style size into the bag before the base reload. IsRootGrid walks the wrapper parents
 * to see whether this grid sits inside another free-style grid.
 */
using System;
using System.Collections;
using System.Drawing;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Objects.Attributes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Parts;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Editors.Web.PropertyAdapters
{
	public class FreeStyleGridAdap : HtmlControlAdap, IWebAnyGridControl
	{
		public FreeStyleGridAdap(IElementWrapper wrapper) : base(wrapper, "HTMLSFLFS", true)
		{
		}

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			// The base call runs first so the bag is saved to the element and reloaded before the
			// update methods below read its values.
			base.OnPropertyValueChanged(args);
			if (args.Name == "backgroundGX")
				UpdateImage();
			else if (args.Name == "GxWidth" || args.Name == "GxHeight")
				UpdateSize();
			else if (args.Name == "Class")
				UpdateClass();
			else if (args.Name == "BackColorStyle" || args.Name == "AllBackColor" || args.Name == "BackColorEven")
				UpdateBackColor();
			else if (args.Name == "borderColor")
				UpdateBorderColor();
			else if (args.Name == "align" || args.Name == "Border" || args.Name == "cellPadding" || args.Name == "cellSpacing" || args.Name == "rules")
				UpdateGeneral();
		}

		protected override void SerializeToHtml(Hashtable props)
		{
			GxControlHelperUI.SerializeToHtml(Wrapper.HtmlElement, props);
		}

		protected override bool SerializeFromHtml(Hashtable props)
		{
			return GxControlHelperUI.SerializeFromHtml(Wrapper.HtmlElement, props);
		}

		public override void OnSizeChanged()
		{
			IHTMLStyle style = (IHTMLStyle)Wrapper.HtmlElement.GetStyle();
			// Copies the inline style size into the bag, so a resize done directly in the editor
			// shows up in GxWidth and GxHeight before the base reload.
			this["GxWidth"] = style.GetWidth();
			this["GxHeight"] = style.GetHeight();
			base.OnSizeChanged();
		}
	
		private void UpdateImage()
		{
			UpdateImage("backgroundGX", "background");
		}

		private void UpdateSize()
		{
			IHTMLStyle style = (IHTMLStyle)Wrapper.HtmlElement.GetStyle();
			object width = this["GxWidth"];
			// A null size leaves the existing style value in place rather than clearing it.
			if ( width != null ) 
				style.SetWidth(width);
			object height =  this["GxHeight"];
			if ( height != null ) 
				style.SetHeight(height);
		}

		private void UpdateClass()
		{
			ThemeClassReferenceList classref = this["Class"] as ThemeClassReferenceList;
			if (classref != null)
				Wrapper.HtmlElement.SetClassName(classref.ToString(Wrapper.KBObject.Model));
			else
				Wrapper.HtmlElement.RemoveAttribute("class", 0);
		}

		private void UpdateBackColor()
		{
			object backcolorStyle = this["BackColorStyle"];
			if (backcolorStyle != null)
			{
				object backColor = null;
				// None and Custom both take AllBackColor, and Alternated takes the even-row
				// colour. Any other style leaves backColor null, which removes the background
				// colour below. When BackColorStyle itself is null, the style is not touched at
				// all.
				switch ((Jalnora.Elderen.Common.Properties.HTMLSFLFS.BackColorStyle_Enum)backcolorStyle)
				{
					case Genexus.Common.Properties.HTMLSFLFS.BackColorStyle_Enum.None:
					case Genexus.Common.Properties.HTMLSFLFS.BackColorStyle_Enum.Custom:
						backColor = this["AllBackColor"];
						break;
					case Genexus.Common.Properties.HTMLSFLFS.BackColorStyle_Enum.Alternated:
						backColor = this["BackColorEven"];
						break;
					default:
						break;
				}

				IHTMLStyle style = (IHTMLStyle)Wrapper.HtmlElement.GetStyle();
				// An empty Color counts the same as an unset one, so the attribute is removed
				// instead of writing an empty colour.
				if (backColor == null || ((Color)backColor).IsEmpty)
					style.RemoveAttribute("BACKGROUNDCOLOR", 0);
				else
					style.SetBackgroundColor(HtmlHelpers.GetHtmlColor((Color)backColor));
			}
		}

		private void UpdateBorderColor()
		{
			object backColor = this["borderColor"];
			if (backColor == null || ((Color)backColor).IsEmpty)
				Wrapper.HtmlElement.RemoveAttribute("borderColor", 0);
			else
				Wrapper.HtmlElement.SetAttribute("borderColor", HtmlHelpers.GetHtmlColor((Color)backColor), 0);
		}

		/// <summary>
		/// Writes the attribute only when it differs from the given default, so the markup carries
		/// only non-default values. For example, cellPadding "1" removes the attribute, while "3"
		/// writes cellPadding="3". The comparison is an exact string match.
		/// </summary>
		private void UpdateProp(string propName, string defaultValue)
		{
			object val = this[propName];
			if (val == null || val.ToString().Equals(defaultValue))
				Wrapper.HtmlElement.RemoveAttribute(propName, 0);
			else
				Wrapper.HtmlElement.SetAttribute(propName, val.ToString(), 0);
		}

		private void UpdateGeneral()
		{
			UpdateProp("align", "left");
			UpdateProp("Border", "0");
			UpdateProp("cellPadding", "1");
			UpdateProp("cellSpacing", "2");
			UpdateProp("rules", "all");
		}

		/// <summary>
		/// Reapplies every visual property to the element in a fixed order, for when the whole
		/// element must be brought in line with the bag.
		/// </summary>
		public void CheckProperties()
		{
			UpdateSize();
			UpdateImage();
			UpdateClass();
			UpdateBackColor();
			UpdateBorderColor();
			UpdateGeneral();
		}

		/// <summary>
		/// True when no ancestor wrapper holds a free-style grid element, including when the
		/// wrapper has no parent at all.
		/// </summary>
		public bool IsRootGrid
		{
			get
			{
				// Look if some parent is a gx freestyle grid.
				for (IElementWrapper parent = Wrapper.Parent; parent != null; parent = parent.Parent)
					if (HtmlTagHelperUI.IsFreeStyleGrid(parent.HtmlElement))
						return false;
				return true;
			}
		}
	}
}
