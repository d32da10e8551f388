/*
 * Produces the CSS class selector for a theme class style. The name gets a leading dot and, when
 * nested, follows the parent's selector after a space. A copy made for a rule returns its parent's
 * selector unchanged. The name and the owning object's read-only flag are also reported through
 * IDescriptive.
 */
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	[KmwElement(Name = "Class", SerializeProperties=false)]
	public class ClassThemeStyle : ThemeStyle, IDescriptive
	{
		public ClassThemeStyle(ThemeStylesPart part, ThemeStyle parent)
			: base(part, parent, null)
		{
		}



		public override string GetInternalType()
		{
			return HTML_CLASS_TYPE;
		}

		public override string GetStyleRuleName(Dictionary<EntityKey, List<ClassReferencesSet>> classReferences)
		{
			if (Parent != null && !string.IsNullOrEmpty(this.RuleId))
				return Parent.GetStyleRuleName(classReferences);
			string name = "." + Name;
			if (Parent != null)
				name = Parent.GetStyleRuleName(classReferences) + " " + name;
			return name.Trim() + " "; // add an extra space to the end so we can later add the style pseudo-class
		}

		protected override ThemeStyle CreateStyleForRule(string ruleId)
		{
			// The copy is parented to this style and keeps its Name, so once it carries a RuleId,
			// GetStyleRuleName returns this style's selector.
			return new ClassThemeStyle(Part, this)
			{
				Name = Name
			};
		}


		#region IDescriptive Members

		string IDescriptive.Type
		{
			get { return Messages.ClassThemeStyleDescriptiveType; }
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
	}
}
