/*
 * Exposes a theme font through IDescriptive with fixed values: constant type and description
 * strings and a read-only flag that is always true; the constructor does not use its part.
 */
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	[KmwElement(Name = "Font")]
	public class ElementThemeFont : IDescriptive
	{
		public ElementThemeFont(ThemeFontsPart part)
		{

		}

		#region IDescriptive Members

		#region Implementation of IDescriptive

		public string Type
		{
			get { return "Type Name"; }
		}

		public string Description
		{
			get {return "Description";}
		}

		public bool IsReadOnly
		{
			get {return true;} 
		}

		#endregion
		#endregion
	}
}
