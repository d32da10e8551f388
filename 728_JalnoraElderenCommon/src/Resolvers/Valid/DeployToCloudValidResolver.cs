/*
 * Fails when the bag has no GX_GENERATOR_PROP generator. Otherwise "Yes" passes only with the
 * default generator, and every other value passes.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;


namespace Jalnora.Elderen.Common.Resolvers.Valid
{
	public class DeployToCloudValidResolver : IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			var generator = propertyBag.GetPropertyValue<GxGenerator>("GX_GENERATOR_PROP");
						
			if (generator == null)
			{
				return false; 
			}
			else
			{
				return !DeployToCloudTrue(value) || generator.IsDefault;
			}
		}

		public string[] GetDependencies()
		{
			return null;
		}

		static private bool DeployToCloudTrue(object value)
		{
			// Only the exact, case-sensitive string "Yes" counts; null and non-string values give
			// false.
			return (value as string) == "Yes";
		}



	}
}
