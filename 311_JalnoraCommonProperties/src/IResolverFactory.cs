/*
 * Hands out resolvers by property name: default, read-only, valid, visible, apply and values, each
 * with a plain and a Custom variant, plus an after-set handler and a resource manager resolver.
 */
namespace Jalnora.Common.Properties
{
	public interface IResolverFactory
	{
		IDefaultResolver GetDefaultResolver(string propName);
		IReadOnlyResolver GetReadOnlyResolver(string propName);
		IValidResolver GetValidResolver(string propName);
		IVisibleResolver GetVisibleResolver(string propName);
		IApplyResolver GetApplyResolver(string propName);
		IValuesResolver GetValuesResolver(string propName);
		/// <summary>
		/// Takes no property name, unlike every other getter here.
		/// </summary>
		IContextResolver GetContextResolver();
		IAfterSetValueHandler GetOnAfterSetValueHandler(string propName);
		IDefaultResolver GetCustomDefaultResolver(string propName);
		IReadOnlyResolver GetCustomReadOnlyResolver(string propName);
		IValidResolver GetCustomValidResolver(string propName);
		IVisibleResolver GetCustomVisibleResolver(string propName);
		IApplyResolver GetCustomApplyResolver(string propName);
		IValuesResolver GetCustomValuesResolver(string propName);
		IResourceManagerResolver GetResourceManagerResolver(string propName);
	}
}
