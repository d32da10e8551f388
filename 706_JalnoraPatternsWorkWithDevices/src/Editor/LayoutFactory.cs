/*
 * Creates a new "html" child element under the given parent through the supplied element factory,
 * with its "formType" property set to "Layout"; the factory is never offered for group items.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class LayoutFactory : ILayoutItemFactory
	{
		#region ILayoutItemFactory Members

		public PatternInstanceElement AddNewElement(IPatternElementFactory factory, PatternInstanceElement parent)
		{
			return factory.AddNewElement(parent, "html",
				(elem) => elem.Attributes.SetPropertyValue("formType", "Layout"));
		}

		public bool ValidForGroupItem
		{
			get { return false; }
		}

		#endregion
	}
}
