/*
 * Validates a proposed value for a named property of an instance.
 */
namespace Jalnora.Common.Properties
{
	public interface IUIValidator
	{
		bool Validate(object instance, string propName, object value);
	}
}
