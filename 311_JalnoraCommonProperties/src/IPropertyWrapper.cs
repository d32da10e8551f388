/*
 * Exposes a name and a base name, and reads or writes a value through a bag.
 */
namespace Jalnora.Common.Properties
{
	public interface IPropertyWrapper
	{
		string Name { get; }
		string BaseName { get; }
		object GetValue(IPropertyBag properties);
		void SetValue(IPropertyBag properties, object value);
	}
}
