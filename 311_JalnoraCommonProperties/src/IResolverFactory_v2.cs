/*
 * Adds plain and Custom lookups for initial-value resolvers to IResolverFactory.
 */
namespace Jalnora.Common.Properties
{
	public interface IResolverFactory_v2 : IResolverFactory
	{
		IInitialValueResolver GetInitialValueResolver(string propName);
		IInitialValueResolver GetCustomInitialValueResolver(string propName);
	}
}
