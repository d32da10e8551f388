using System;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.BL
{
	/// <summary>One version of an entity: its name, the type definition and user it was made with, and when.</summary>
	public class UdmEntityVersion : IEntityVersion, IUdmEntityVersion
	{
		public UdmEntityVersion(IUdmEntity entity, int versionIndex, IUdmTypeDefinition typeDefinition, IUdmUser user)
		{
			UdmEntity = entity;
			Id = versionIndex;
			TypeDefinition = typeDefinition;
			User = user;
			VersionTimeStamp = DateTime.UtcNow;
		}

		public EntityVersionKey Key
		{
			get { return new EntityVersionKey(UdmEntityKey, Id); }
		}

		public int Id { get; set; }

		public UdmEntityKey UdmEntityKey
		{
			get { return UdmEntity.Key; }
		}

		public IUdmEntity UdmEntity { get; set; }

		public string Name { get; set; }

		public DateTime VersionTimeStamp { get; }

		public int VersionIndex
		{
			get { return Id; }
		}

		public IEntityType Type
		{
			get { return UdmEntity.Type; }
		}

		public IUdmTypeDefinition TypeDefinition { get; }

		public IUdmUser User { get; }

		public IUdmEntity Identity
		{
			get { return UdmEntity; }
		}

		public IUdmEntity Owner
		{
			get { return UdmEntity; }
		}
	}
}
