/*
 * Reports whether a type has extended properties, and returns the properties definition for an
 * object type.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Packages
{
	public interface IPropertiesProvider
	{
		bool HasExtendedProperties(string type);

		PropertiesDefinition GetDefinition(string objectType);
	}
}
