/*
 * Shows the property for SDPanel objects and when the bag resolves to no object. Any other object
 * type hides it.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IsSDPanelVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
            KBObject obj = ResolverHelper.GetObject(properties);
            return obj == null || obj.Type == ObjClass.SDPanel;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
