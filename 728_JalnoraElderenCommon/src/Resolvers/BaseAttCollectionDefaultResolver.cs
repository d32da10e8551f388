/*
 * Reports whether the attribute or variable referenced by AttID, or by ColAttId when AttID is
 * null, is a collection. Anything other than an AttributeVariableReference with a typed object
 * yields false, and the method always returns true.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class BaseAttCollectionDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object attribute = properties.GetPropertyValue("AttID");
			if (attribute == null)
				attribute = properties.GetPropertyValue("ColAttId");
			if (attribute != null && attribute is AttributeVariableReference && ((AttributeVariableReference)attribute).TypedObject != null)
				value = ((AttributeVariableReference)attribute).TypedObject.IsCollection;
			else
				value = false;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
