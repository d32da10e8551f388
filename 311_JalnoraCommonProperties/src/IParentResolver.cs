/*
 * Returns a parent object for a bag, given the name of the property that asks.
 */
namespace Jalnora.Common.Properties
{
	public interface IParentResolver
	{
		object GetParent(IPropertyBag properties, string propNameFor);
	}
}
