using System.Runtime.InteropServices;

using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Descriptors;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts.SDT
{
	/// <summary>
	/// The entity behind one SDT item: it holds the item's properties (SDTITEM definition).
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[Guid("C12CFA0D-F6CA-45B8-8074-A704AD08CC04")]
	[ObjectPropertyDefinition("SDTITEM", DefinitionLoader="Jalnora.Elderen.Resolvers.SDTITEMDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[KmwElement(Name="ItemInfo", IgnoreElementList="type,lastUpdate,user")]
	[KBEntityDescriptor("SDTItemEntity")]
	public class SDTItemEntity : SDTEntity
	{
		internal SDTItemEntity(SDTStructurePart part)
			: base(part, typeof(SDTItemEntity).GUID)
		{
		}
	}
}
