/*
 * Inherits the number of dimensions from the parent that AttParentResolver finds for AttNumDim,
 * reading that parent's AttNumDim value. With no parent there is no default.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DimensionsDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, "AttNumDim");
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, "AttNumDim");
				return true;
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
