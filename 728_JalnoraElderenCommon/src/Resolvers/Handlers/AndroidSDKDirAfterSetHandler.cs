/*
 * Mirrors each newly set value into the configuration store under the same property name.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class AndroidSDKDirAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PropertiesHelper.SetConfigurationProperty(e.Name, e.Value);
		}

		/// <summary>
		/// A reset does nothing, so the configuration keeps the last value that was written.
		/// </summary>
		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			
		}
	}
}
