/*
 * Gives the eDBType, as an int, of the attribute or variable referenced by AttID, falling back to
 * ColAttId. Without a usable AttributeVariableReference the result is CHARACTER, and the method
 * always returns true.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class BaseAttTypeDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object attribute = properties.GetPropertyValue("AttID");
			if (attribute == null)
				attribute = properties.GetPropertyValue("ColAttId");
			if (attribute != null && attribute is AttributeVariableReference && ((AttributeVariableReference)attribute).TypedObject != null)
				value = (int)((AttributeVariableReference)attribute).TypedObject.Type;
			else
				value = (int)eDBType.CHARACTER;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
