/*
 * Lists ValuesItem choices for a bag and maps item names to values and values back to names.
 */
using System.Collections.Generic;
namespace Jalnora.Common.Properties
{
	public interface IValuesResolver : IResolver
	{
		IEnumerable<ValuesItem> GetValues(IPropertyBag properties);
		object GetValueFromName(string name);
		string GetNameFromValue(object value);
		bool GetNonExclusiveValuesSupported();
	}
}
