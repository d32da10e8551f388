/*
 * Name-keyed property storage with untyped and generic reads, writes, a default check, and reset
 * of one property or all of them.
 */
namespace Jalnora.Common.Properties
{
	public interface IPropertyBag
	{
		object GetPropertyValue(string propName);
		T GetPropertyValue<T>(string propName);
		void SetPropertyValue(string propName, object value);
		bool IsPropertyDefault(string propName);
		void ResetProperty(string propName);
		void Reset();
	}
}
