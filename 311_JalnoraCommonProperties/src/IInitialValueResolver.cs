/*
 * Produces an initial value for a bag through a bool result and an out parameter.
 */
namespace Jalnora.Common.Properties
{
	public interface IInitialValueResolver : IResolver
	{
		bool GetInitialValue(IPropertyBag properties, out object value);
	}
}
