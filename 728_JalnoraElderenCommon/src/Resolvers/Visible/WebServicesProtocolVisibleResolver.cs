/*
 * Shows the property whenever PropertyContextHelper finds a model for the bag and hides it
 * otherwise; it lists no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	internal class WebServicesProtocolVisibleResolver : IVisibleResolver
	{	
		public bool IsVisible(IPropertyBag properties)
		{
            if (PropertyContextHelper.GetModel(properties) != null)
            {
                return true;
            }
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

	} 
}
