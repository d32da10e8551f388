/*
 * Checks a value against a bag, plus a dependency array; DecimalValidResolver implements it.
 */
namespace Jalnora.Common.Properties
{
	public interface IValidResolver : IResolver
	{
		bool IsValid(IPropertyBag propertyBag, object value);
		string[] GetDependencies();
	}
}
