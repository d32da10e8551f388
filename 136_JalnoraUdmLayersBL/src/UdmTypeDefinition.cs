using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.BL
{
	/// <summary>The definition of an entity type, in its current version.</summary>
	public class UdmTypeDefinition : IUdmTypeDefinition
	{
		public UdmTypeDefinition(IEntityType type)
		{
			Type = type;
		}

		public IEntityType Type { get; }

		public int Version { get; set; }
	}
}
