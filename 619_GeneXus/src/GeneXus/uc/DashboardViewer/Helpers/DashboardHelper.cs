/*
 * Resolves the pattern instance that a dashboard control points to, using the control's "Object"
 * reference and the "Model" property.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;

namespace GeneXus.uc.DashboardViewer.Helpers
{
	public static class DashboardHelper
	{
		/// <summary>
		/// Returns null when no object is referenced or the referenced object is not a
		/// PatternInstance. The bag must be a PropertyManager for the model lookup to work.
		/// </summary>
		public static PatternInstance GetQueryDashboardInstance(IPropertyBag properties)
		{
			var objectReference = properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>("Object");
			if (objectReference != null)
			{
				Jalnora.Architecture.Common.Objects.KBModel model = (properties as PropertyManager).GetPropertyValue<Jalnora.Architecture.Common.Objects.KBModel>("Model");
				return objectReference.GetKBObject(model) as PatternInstance;
			}

			return null;
		}
	}
}
