/*
 * Adds a visibility overload that also receives the property's PropDefinition.
 */
namespace Jalnora.Common.Properties
{
	public interface IVisibleResolver2 : IVisibleResolver, IResolver
	{
		bool IsVisible(IPropertyBag properties, PropDefinition definition);
	}
}
