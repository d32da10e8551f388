/*
 * Represents a theme style written as an HTML id selector: its rule name is '#' plus its name,
 * placed after the parent's rule name when there is a parent, and it reports its type, name and
 * read-only state through IDescriptive.
 */
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using System.Collections.Generic;
namespace Jalnora.Elderen.Common.Objects.Themes
{
	[KmwElementAttribute(Name="Id", SerializeProperties=false)]
	public class IdThemeStyle : ThemeStyle, IDescriptive
	{
		public IdThemeStyle(ThemeStylesPart part, ThemeStyle parent)
			: base(part, parent, null)
		{
		}
		public override string GetInternalType()
		{
			return HTML_ID_TYPE;
		}
		public override string GetStyleRuleName(System.Collections.Generic.Dictionary<Jalnora.Udm.Framework.EntityKey, List<ClassReferencesSet>> classReferences)
		{
			string text = "#" + base.Name;
			ThemeStyle parent = base.Parent;
			// Example: a parent rule '.header' and the name 'logo' give '.header #logo'; Trim
			// drops the leading space if the parent's rule is empty.
			if (parent != null)
				text = parent.GetStyleRuleName(classReferences) + " " + text;
			return text.Trim();
		}
		#region IDescriptive Members
		string IDescriptive.Type { get { return Messages.IdThemeStyleDescriptiveType; } }
		string IDescriptive.Description { get { return this.Name; } }
		bool IDescriptive.IsReadOnly { get { return base.Part.KBObject.IsReadOnly; } }
		#endregion
	}
}
