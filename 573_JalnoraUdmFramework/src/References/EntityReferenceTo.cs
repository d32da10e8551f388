/*
 * Holds the target end of a reference: the target key, link type, reference type and link-type
 * info, each read-only from outside. The shorter public constructors chain to the three-argument
 * one, filling in LinkType.UsedObject and ReferenceType.Hard. The internal constructor built from
 * a stored cross-reference also keeps the model and the starting entity's key, which the implicit
 * conversion to EntityReference hands on.
 */
namespace Jalnora.Udm.Framework.References
{
	public class EntityReferenceTo
	{
		private EntityKey to;

		private int linkType;

		private ReferenceType referenceType;

		private string m_LinkTypeInfo;

		public EntityKey To
		{
			get
			{
				return this.to;
			}
		}

		public int LinkType
		{
			get
			{
				return this.linkType;
			}
		}

		public ReferenceType ReferenceType
		{
			get
			{
				return this.referenceType;
			}
		}

		public string LinkTypeInfo
		{
			get
			{
				return this.m_LinkTypeInfo;
			}
		}

		public EntityReferenceTo(EntityKey to)
			: this(to, References.LinkType.UsedObject, ReferenceType.Hard)
		{
		}

		// Written from its caller (691's TokensList): a hard reference of the given link type.
		public EntityReferenceTo(EntityKey to, int linkType)
			: this(to, linkType, ReferenceType.Hard)
		{
		}

		public EntityReferenceTo(EntityKey to, int linkType, ReferenceType referenceType)
		{
		}

		public EntityReferenceTo(EntityKey to, int linkType, ReferenceType referenceType, string linkTypeInfo)
		{
		}

		public EntityReferenceTo(EntityReference reference)
		{
		}

		/// <summary>A stored reference to the target entity, from the entity the reference starts at.</summary>
		internal EntityReferenceTo(Entity target, Model model, Jalnora.Udm.Architecture.Common.Objects.IModelCrossReferenceTo reference)
		{
			this.to = target.Key;
			this.linkType = reference.LinkType;
			this.m_Model = model;
			// The starting key comes from the stored reference's from-entity, using its type GUID
			// and its own GUID.
			this.m_From = new EntityKey(reference.FromEntity.Type.GUID, reference.FromEntity.GUID);
		}

		private readonly Model m_Model;

		private readonly EntityKey m_From;

		public static implicit operator EntityReference(EntityReferenceTo refTo)
		{
			return new EntityReference(refTo.m_Model, refTo.m_From, refTo);
		}

		public override int GetHashCode()
		{
			return 0;
		}

		/// <summary>
		/// Lets the object stand in where an EntityKey is expected, giving the target key.
		/// </summary>
		public static implicit operator EntityKey(EntityReferenceTo refTo)
		{
			return refTo.To;
		}
	}
}
