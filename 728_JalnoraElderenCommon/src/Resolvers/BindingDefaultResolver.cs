/*
 * Evaluates the text expression stored in a named property against the object KBObjectHelper gets
 * from the bag; it returns false with a null value when that property is not a TextExpressionType.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	// Default Resolver for the Binding property type
	public class BindingDefaultResolver
	{
        public bool GetDefaultValue(IPropertyBag properties, out object value, string propName)
		{
			value = null;
			TextExpressionType source = properties.GetPropertyValue(propName) as TextExpressionType;
			if (source != null)
			{
				value = TextExpressionParser.Instance.Eval(source.Data, KBObjectHelper.GetFromObject(properties));
				return true;
			}
			return false;
		}

	}
}
