/*
 * Adapter for fieldset groups that keeps the LEGEND child in step with the group's properties. A
 * change to classref or CaptionExpression runs CheckProperties, which does the base tag sync and
 * then UpdateLegend.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.Packages.Editors.Web.PropertyAdapters
{
	public class HtmlGroupAdap : HtmlTagAdap
	{
		public HtmlGroupAdap(IElementWrapper wrapper) : base(wrapper)
		{
		}

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			base.OnPropertyValueChanged(args);
			if (args.Name == "classref" || args.Name == "CaptionExpression")
				CheckProperties();
		}	

		/// <summary>
		/// Checks direct children, matching the tag name case-insensitively. Each LEGEND found gets
		/// the class "&lt;classref&gt;Title" and the translated caption, the raw caption, or
		/// "&amp;nbsp" when none is set, and is made non-editable. When no legend exists, an empty
		/// one is inserted first and the method runs again to fill it.
		/// </summary>
		private void UpdateLegend()
		{
			bool found = false;
			IHTMLElementCollection children = (IHTMLElementCollection)Wrapper.HtmlElement.GetChildren();
			for(int i = 0; i < children.GetLength(); i++)
			{
				IHTMLElement e = children.Item(i, 0) as IHTMLElement;
				if(e != null && string.Compare(e.GetTagName(),"LEGEND",true) == 0)
				{
					found = true;
					object classref = GetPropertyValueString("classref");
					if(classref != null)
						e.SetClassName(string.Format("{0}Title", classref));
					object caption = this["Caption"];
					if(caption != null)
					{
						string translated = TranslationCache.GetTranslationFor(this.Wrapper.KBObject.KB, caption.ToString());
						e.SetInnerText(translated ?? caption.ToString());
					}
					else
						e.SetInnerHTML("&nbsp");
					e.SetAttribute("contenteditable","false",0);
				}
			}

			if(!found)
			{
				Wrapper.HtmlElement.InsertAdjacentHTML("afterBegin", "<legend></legend>");
				UpdateLegend();
			}

		}
		public override void CheckProperties()
		{
			base.CheckProperties();
			UpdateLegend();
		}	
	}	
}
