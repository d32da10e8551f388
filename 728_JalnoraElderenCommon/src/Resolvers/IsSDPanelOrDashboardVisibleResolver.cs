/*
 * Shows the property for SDPanel and Dashboard objects, and also when the bag resolves to no
 * object.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IsSDPanelOrDashboardVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
            KBObject obj = ResolverHelper.GetObject(properties);
            // The null test comes first, so Type is read only on a resolved object.
            return obj == null || obj.Type == ObjClass.SDPanel || obj.Type == ObjClass.Dashboard;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
