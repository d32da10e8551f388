/*
 * A property bag for role documents, defined by the loader named in its attribute.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;

namespace Jalnora.Aldanix.Common.Objects.Role
{
	[ObjectPropertyDefinition("RoleDocument", DefinitionLoader = "Jalnora.Elderen.Resolvers.RoleDocumentDefinitionLoader, Jalnora.Aldanix.Resolvers")]
	public class RoleDocument : PropertiesObject
	{
	}
}
