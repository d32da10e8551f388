/*
 * Builds a StandardValuesStore for a bag, plus a dependency array.
 */
namespace Jalnora.Common.Properties
{
	public interface IStandardValuesResolver
	{
		StandardValuesStore GetStandardValues(IPropertyBag properties);
		string[] GetDependencies();
	}
}
