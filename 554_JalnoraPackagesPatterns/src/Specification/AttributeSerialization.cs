/*
 * Four serialization forms for an attribute; Attribute is 0, the default.
 */
namespace Jalnora.Packages.Patterns.Specification
{
	public enum AttributeSerialization
	{
		Attribute,
		Element,
		InnerText,
		CData
	}
}
