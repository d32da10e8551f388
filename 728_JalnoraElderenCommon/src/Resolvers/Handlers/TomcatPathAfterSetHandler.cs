/*
 * Resets the generator's servlet and client-static directory properties to their defaults when the
 * Tomcat path is reset, or set to a directory with a non-empty location. Setting a directory with
 * an empty location leaves them as they are.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class TomcatPathAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			if (!string.IsNullOrEmpty(((CustomTypes.DirectoryType)e.Value).Location))
				ResetServletDirectory(properties);
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			ResetServletDirectory(properties);
		}

		private void ResetServletDirectory(IPropertyBag properties)
		{
			var model = ResolverHelper.GetModel(properties).GetAs<BeldeLia>();
			model.Generator.Properties.ResetProperty("SERVLET_DIR");
			model.Generator.Properties.ResetProperty("CLIENT_STATIC_DIR");
		}
	}
}
