/*
 * Produces a default value for a bag through a bool result and an out parameter, plus a dependency
 * array.
 */
namespace Jalnora.Common.Properties
{
	public interface IDefaultResolver : IResolver
	{
		bool GetDefaultValue(IPropertyBag properties, out object value);
		string[] GetDependencies();
	}
}
