/*
 * Pattern hooks for properties: the definition loader for instance properties, per-element custom
 * properties of a specification type, custom resolvers added to a property definition collection,
 * and property definitions for a type in a model.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternCustomProperties
	{
		IDefinitionLoader GetInstanceProperties();
		void GetElementProperties(PatternBaseData patternObject, SpecificationType type, PatternElementCustomProperties properties);
		void AddCustomResolvers(PatternBaseData patternObject, SpecificationType type, PropDefinitionCollection props);
		void AddCustomResolvers(PropDefinitionCollection props);
		PropDefinitionCollection GetPropertyDefinition(KBModel model, SpecificationType type, string attFrom);
	}
}
