/*
 * Supplies the default client secret by reading a stored entity output through the shared
 * PropertyFromGivenObjKey helper.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecurityClientSecretDefaultResolver : PropertyFromGivenObjKey, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Only the output type id differs from the sibling id and key resolvers; a missing
			// object or output still succeeds with an empty string.
			return GetModelEntityOutputProperty(properties, 1551, out value);			
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
