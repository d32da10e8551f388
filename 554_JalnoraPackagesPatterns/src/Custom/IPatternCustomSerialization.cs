/*
 * Hooks called while an instance element is serialized to XML. An element begins and ends around
 * its XmlElement; attributes are visited with a ref string that the hook may replace, and custom
 * property values are returned rewritten. Success reports the outcome.
 */
using System.Xml;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Objects;
using System.Collections.Generic;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternCustomSerialization
	{
		int GetElementCount(PatternInstanceElement element);
		void BeginElement(PatternInstanceElement element, XmlElement xmlElement);
		void VisitAttribute(PatternInstanceElement element, SpecificationAttribute attribute, ref string serializedValue);
		string VisitCustomProperty(PatternInstanceElement element, PropDefinition definition, string serializedValue);
		void EndElement(PatternInstanceElement element, XmlElement xmlElement);
		PropertiesObject GetPropertiesObject(PatternBase instance);
		IEnumerable<PropertiesObject> GetPropertiesObjects(PatternBase instance);
		bool Success { get; }
	}
}
