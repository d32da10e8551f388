using System;
using System.Collections.Generic;
using System.Collections;
using Jalnora.Common.Properties;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.UI.Common.MsHtml;

namespace Jalnora.Packages.Editors.Web.PropertyAdapters
{
	public class HtmlTagAdap : HtmlControlAdap
	{
		public HtmlTagAdap(IElementWrapper wrapper)	: base (wrapper, HtmlTagAdap.ResolvePropObj(wrapper.HtmlElement), true)
		{
		}

		/// <summary>
		/// A null value means the property was cleared, so it is removed from the markup before the
		/// base class saves and reloads.
		/// </summary>
		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			if (args.Value == null)
				DeleteFromHtml(args.Name);
			base.OnPropertyValueChanged(args);

			if (args.Name == HtmlTagHelper.CLASS_PROP)
				UpdateClass();

			// Show border and preview turned on when changing height and width of tables
			if (Wrapper is HtmlTableWrapper && (args.Name == "width" || args.Name == "height"))
				Wrapper.Editor.EnableTableHack();
		}

		private void DeleteFromHtml(string name)
		{
			// Style-mapped properties live in the inline style, keyed by the CSS name without
			// hyphens, e.g. "background-color" becomes "backgroundcolor".
			foreach (KeyValuePair<string, string> pair in HtmlTagHelper.GetStylePropertiesMap(false, Wrapper.HtmlElement.GetTagName()))
			{
				if (name.Equals(pair.Key))
				{
					this._Wrapper.HtmlElement.GetStyle().RemoveAttribute(pair.Value.Replace("-", ""), 0);
					return;
				}
			}
			// Word wrap is stored as the white-space style rather than as an attribute.
			if (name.Equals(HtmlTagHelper.WORDWRAP_PROP))
			{
				this._Wrapper.HtmlElement.GetStyle().RemoveAttribute("whitespace", 0);
				return;
			}

			// A deleted attribute could be removed or disable. 
			// JavaScript RemoveAttribute method returns false when the property is intrinsic (EGeneral-tagProperty.TAGPROPERTY_INTRINSIC 0x1000)
			bool invalid = this._Wrapper.HtmlElement.RemoveAttribute(name, 0);

			// If it returns "true" it could mean that it has removed the property or that it disables it (and sets it to null). 
			//In any case it checks that the returned value is null
			if (invalid)
			{
				object[] attrValue = new object[1];
				this._Wrapper.HtmlElement.GetAttribute(name, 0, attrValue);
				if (attrValue[0] != null && attrValue[0] != DBNull.Value)
					invalid = false;
			}

			// If an intrinsic property is deleted it is necessary to serialize the html elemento and so it is a new element.
			if	(!invalid)
			{
				this._Wrapper.FormatHtml();
				// After formating the HTML element it is not necessary to serialize propert properties, thus FormatHtml has removed them, 
				// it is only nedded to call RemoveAttribute again to finish an disabled or nulled the attribute.
				if (!this._Wrapper.HtmlElement.RemoveAttribute(name, 0))
					// In IE 5.0, it will sometimes fail to remove the attribute unless the flags are also explicitly passed through setAttribute.
					// Unfortunately, not all tools that ship with previous versions of Internet Explorer and IE 5.0 support the ECMA Script Language 
					// specification such that intrinsic attributes can be set using the object property directly. 
					// In addition, setting intrinsic attributes using the setAttribute method is not consistent even with newer tools. 
					// As such, JScript supports a third method which works regardless of which tool was used to build the page and whether the attribute 
					// is intrinsic or not. If the attribute in question is normally set using the object property, see the example below for how to set it 
					// using the third method. If the attribute in question is an expando (like Class above), the regular setAttribute method can be used.
					this._Wrapper.HardRemoveAttribute(name);
			}
		}

		/// <summary>
		/// Style-mapped entries are written to the style and then nulled, so the attribute loop
		/// below removes any attribute of the same name instead of writing it twice.
		/// </summary>
		protected override void SerializeToHtml(Hashtable props)
		{
			foreach (KeyValuePair<string, string> pair in HtmlTagHelper.GetStylePropertiesMap(false, Wrapper.HtmlElement.GetTagName()))
			{
				if (props.Contains(pair.Key))
				{
					_Wrapper.HtmlElement.GetStyle().SetAttribute(pair.Value.Replace("-", ""), props[pair.Key], 0);
					props[pair.Key] = null;
				}
			}
			if (props.Contains(HtmlTagHelper.WORDWRAP_PROP))
			{
				// Only the string "false" (any case) produces nowrap; any other value clears the
				// style.
				if (props[HtmlTagHelper.WORDWRAP_PROP].ToString().ToLower() == "false")
					_Wrapper.HtmlElement.GetStyle().SetWhiteSpace("nowrap");
				else
					_Wrapper.HtmlElement.GetStyle().RemoveAttribute("whitespace", 0);
				props.Remove(HtmlTagHelper.WORDWRAP_PROP);
			}

			IDictionaryEnumerator iEnum = props.GetEnumerator();			
			while (iEnum.MoveNext())
			{
				// A null value removes the attribute; anything else is set as is.
				if (iEnum.Value == null)
					_Wrapper.HtmlElement.RemoveAttribute(iEnum.Key.ToString(), 0);
				else
					_Wrapper.HtmlElement.SetAttribute(iEnum.Key.ToString(), iEnum.Value, 0);
			}
		}

		protected override bool SerializeFromHtml(Hashtable props)
		{
			return HtmlTagHelperUI.SerializeFromHtml(this._Wrapper.HtmlElement, props);
		}

		public virtual void CheckProperties()
		{
			HtmlTagHelperUI.CheckProperties(_Wrapper.HtmlElement, this.InternalBag, this.GetProperties(), this);
			UpdateClass();
		}

		private void UpdateClass()
		{
			WebRenderHelperUI.UpdateClass(this, _Wrapper.HtmlElement);
		}

		private static string ResolvePropObj(IHTMLElement e)
		{
			return HtmlTagHelper.GetPropObj(e.GetTagName());
		}

		public static bool RecognizedElement(IHTMLElement e)
		{
			// "HTMLELEM" is the fallback property object, so tags that map to it are not
			// recognized.
			return !ResolvePropObj(e).Equals("HTMLELEM");
		}
	}
}
