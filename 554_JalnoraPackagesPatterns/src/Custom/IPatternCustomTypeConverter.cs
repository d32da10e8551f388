/*
 * Converts a custom-typed attribute value between string and object. The CustomTypeConversion
 * argument names which form the string is in: storage, import/export or user interface.
 */
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternCustomTypeConverter
	{
		object FromString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion source, string strValue);
		string ToString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion target, object value);
	}
}
