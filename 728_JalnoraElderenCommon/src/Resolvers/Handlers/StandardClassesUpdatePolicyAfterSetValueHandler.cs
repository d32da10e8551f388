/*
 * Whenever the update-policy property is set or reset, resets the specific standard-classes
 * version property to its default, so that version does not carry over a policy change.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class StandardClassesUpdatePolicyAfterSetValueHandler : IAfterSetValueHandler
	{

		public void OnAfterResetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			ResetStandardClassesSpecificVersion(properties);
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			ResetStandardClassesSpecificVersion(properties);
		}

		private void ResetStandardClassesSpecificVersion(IPropertyBag properties)
		{
			properties.ResetProperty("STANDARD_CLASSES_SPECIFIC_VERSION");
		}
	}
}
