/*
 * Declares the entity type for one SDT level together with its descriptor and element attributes.
 * Only code in this assembly can build it, passing the owning SDTStructurePart, and the type id
 * handed to the base is the value of its own Guid attribute, read through
 * typeof(SDTLevelEntity).GUID.
 */
using System.Runtime.InteropServices;

using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Descriptors;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts.SDT
{
	[Guid("A76E9340-BDB9-445d-8F81-CFD4DDD0B0F3")]
	[ObjectPropertyDefinition("SDTLEVEL", DefinitionLoader="Jalnora.Elderen.Resolvers.SDTLEVELDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[ObjectBaseType(ObjectBaseTypeValue.Basic)]
	[ObjectBaseType(ObjectBaseTypeValue.Domain)]
	[ObjectBaseType(ObjectBaseTypeValue.Structured)]
	[KmwElement(Name="LevelInfo", IgnoreElementList="type,lastUpdate,user")]
	[KBEntityDescriptor("SDTLevelEntity")]
	public class SDTLevelEntity : SDTEntity
	{
		#region constructors

		internal SDTLevelEntity(SDTStructurePart part)
			: base(part, typeof(SDTLevelEntity).GUID)
		{
		}
		#endregion

		#region overrides
		protected override void SetInternalProperties()
		{
			base.SetInternalProperties ();
		}
		#endregion
	}
}
