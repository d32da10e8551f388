/*
 * Adds a default-value overload that also receives the property's PropDefinition.
 */
namespace Jalnora.Common.Properties
{
	public interface IDefaultResolver2 : IDefaultResolver, IResolver
	{
		bool GetDefaultValue(IPropertyBag properties, PropDefinition definition, out object value);
	}
}
