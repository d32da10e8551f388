/*
 * Supplies the default client encryption key by reading a stored entity output through the shared
 * PropertyFromGivenObjKey helper.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecurityClientEncryptionKeyDefaultResolver : PropertyFromGivenObjKey, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The output type id is passed through unchanged; the base method yields an empty
			// string when nothing is stored, so this always reports success.
			return GetModelEntityOutputProperty(properties, 1552, out value);
		}

		    public string[] GetDependencies()
		{
			return null;
		}
	}
}
