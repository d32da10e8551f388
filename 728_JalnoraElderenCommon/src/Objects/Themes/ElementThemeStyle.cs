/*
 * Models a theme style for an HTML element selector kept as four properties: tag, class, id and
 * pseudo-class. A change to ThemeStyleName is parsed into these properties, and GetStyleRuleName
 * joins them back into a selector under the parent's. Copies made for a rule carry all four
 * properties and return the parent's selector.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	[KmwElement(Name = "Element", SerializeProperties=false)]
	public class ElementThemeStyle : ThemeStyle, IDescriptive
	{
		public ElementThemeStyle(ThemeStylesPart part, ThemeStyle parent)
			: base(part, parent, null)
		{
			this.CanRename = false;
			PropertyValueChanged += new PropertyValueChangedHandler(ElementThemeStyle_PropertyValueChanged);
		}

		void ElementThemeStyle_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if (e.Name == "ThemeStyleName")
			{
				string value = e.Value as string;
				StringBuilder act, htmlTag;
				StringBuilder htmlClass = null, htmlId = null, htmlPseudoClass = null;
				act = htmlTag = new StringBuilder();
				// Each '.', '#' or first ':' switches the builder that receives the following
				// characters, and text before any mark is the tag. Example: "div.main#top:hover"
				// gives tag "div", class "main", id "top" and pseudo-class "hover"; a repeated '.'
				// starts over, so "a.x.y" keeps class "y".
				for (int i = 0; i < value.Length; i++)
				{
					char c = value[i];
					if (c == '.')
					{
						act = htmlClass = new StringBuilder();
					}
					else if (c == '#')
					{
						act = htmlId = new StringBuilder();
					}
					else if (c == ':' && htmlPseudoClass == null)
					{
						act = htmlPseudoClass = new StringBuilder();
					}
					else
					{
						act.Append(c);
					}
				}
				// The tag is always assigned, even when empty. The other parts are set only when
				// their mark appeared, so a part missing from the new name keeps its previous
				// value.
				this.HtmlTag = htmlTag.ToString();
				if (htmlClass != null)
					this.HtmlClass = htmlClass.ToString();
				if (htmlId != null)
					this.HtmlId = htmlId.ToString();
				if (htmlPseudoClass != null)
					this.HtmlPseudoClass = htmlPseudoClass.ToString();
			}
		}

		public override string GetInternalType()
		{
			return HTML_ELEMENT_TYPE;
		}

		protected override ThemeStyle CreateStyleForRule(string ruleId)
		{
			return new ElementThemeStyle(Part, this)
			{
				Name = Name,
				HtmlClass = HtmlClass,
				HtmlId = HtmlId,
				HtmlPseudoClass = HtmlPseudoClass,
				HtmlTag = HtmlTag
			};
		}

		public string HtmlTag
		{
			get { return GetPropertyValue<string>(PropertyNames.HtmlTag); }
			set { SetPropertyValue(PropertyNames.HtmlTag, value); }
		}

		public string HtmlClass
		{
			get { return GetPropertyValue<string>(PropertyNames.HtmlClass); }
			set { SetPropertyValue(PropertyNames.HtmlClass, value); }
		}

		public string HtmlId
		{
			get { return GetPropertyValue<string>(PropertyNames.HtmlId); }
			set { SetPropertyValue(PropertyNames.HtmlId, value); }
		}

		public string HtmlPseudoClass
		{
			get { return GetPropertyValue<string>(PropertyNames.HtmlPseudoClass); }
			set { SetPropertyValue(PropertyNames.HtmlPseudoClass, value); }
		}

		public override string GetStyleRuleName(Dictionary<EntityKey, List<ClassReferencesSet>> classReferences)
		{
			if (Parent != null && !string.IsNullOrEmpty(this.RuleId))
				return Parent.GetStyleRuleName(classReferences);
			string name = "";
			// Example: tag "div", class "main" and pseudo-class "hover" build "DIV.main:hover".
			if (!string.IsNullOrEmpty(this.HtmlTag))
				name += this.HtmlTag.ToUpper();
			if (!string.IsNullOrEmpty(this.HtmlClass))
				name += "." + this.HtmlClass;
			if (!string.IsNullOrEmpty(this.HtmlId))
				name += "#" + this.HtmlId;
			if (!string.IsNullOrEmpty(this.HtmlPseudoClass))
				name += ":" + this.HtmlPseudoClass;
			if (Parent != null)
			{
				// A name that is only a class, with no tag, is joined directly to the parent
				// selector as a compound selector: parent "TABLE" and class "x" give "TABLE.x".
				// Any other name becomes a descendant, as in "TABLE DIV.main".
				if (name.StartsWith("."))
					name = Parent.GetStyleRuleName(classReferences) + name;
				else
					name = Parent.GetStyleRuleName(classReferences) + " " + name;
			}
			return name.Trim();
		}

		#region IDescriptive Members

		string IDescriptive.Type
		{
			get { return Messages.ElementThemeStyleDescriptiveType; }
		}

		string IDescriptive.Description
		{
			get { return Name; }
		}

		bool IDescriptive.IsReadOnly
		{
			get { return Part.KBObject.IsReadOnly; }
		}

		#endregion

		private static class PropertyNames
		{
			internal static readonly string HtmlTag = "ThemeStyleHtmlTag";
			internal static readonly string HtmlClass = "ThemeStyleHtmlClass";
			internal static readonly string HtmlId = "ThemeStyleHtmlId";
			internal static readonly string HtmlPseudoClass = "ThemeStyleHtmlPseudoClass";
		}
	}
}
