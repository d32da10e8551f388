namespace Jalnora.Udm.Framework.References
{
	public class EntityReference
	{
		private Model model;

		private EntityKey from;

		/// <summary>
		/// To and the link type are readonly, while Model and From can be reassigned after
		/// construction.
		/// </summary>
		private readonly EntityKey to;

		private readonly int linkType;

		private string m_LinkTypeInfo;

		private ReferenceType m_ReferenceType;

		public Model Model
		{
			get
			{
				return this.model;
			}
			set
			{
				this.model = value;
			}
		}

		public EntityKey From
		{
			get
			{
				return this.from;
			}
			set
			{
				this.from = value;
			}
		}

		public EntityKey To
		{
			get
			{
				return this.to;
			}
		}

		/// <summary>True when the reference has both of its ends.</summary>
		public bool IsValid
		{
			get { return !EntityKey.IsNullOrEmpty(from) && !EntityKey.IsNullOrEmpty(to); }
		}

		public int LinkType
		{
			get
			{
				return this.linkType;
			}
		}

		public string LinkTypeInfo
		{
			get
			{
				return this.m_LinkTypeInfo;
			}
			set
			{
				this.m_LinkTypeInfo = value;
			}
		}

		/// <summary>Gets the link type, the kind of the reference.</summary>
		public int Type
		{
			get
			{
				return this.linkType;
			}
		}

		/// <summary>Gets where the reference comes from: the entity's data unless set otherwise.</summary>
		internal ReferenceSource Source { get; set; } = ReferenceSource.Data;

		public ReferenceType ReferenceType
		{
			get
			{
				return this.m_ReferenceType;
			}
			set
			{
				this.m_ReferenceType = value;
			}
		}

		public EntityReference(Model model, EntityKey from, EntityKey to, int linkType, ReferenceType referenceType)
			: this(model, from, to, linkType, null, referenceType)
		{
		}

		public EntityReference(Model model, EntityKey from, EntityKey to, int linkType, string linkTypeInfo, ReferenceType referenceType)
		{
			this.model = model;
			this.from = from;
			this.to = to;
			this.linkType = linkType;
			m_LinkTypeInfo = linkTypeInfo;
			m_ReferenceType = referenceType;
		}

		/// <summary>
		/// A reference with no link type of its own (0) and a hard reference type; written from its
		/// callers (627's RelevantDataCollectionPart).
		/// </summary>
		public EntityReference(Model model, EntityKey from, EntityKey to)
			: this(model, from, to, 0, ReferenceType.Hard)
		{
		}

		public EntityReference(Model model, EntityKey from, EntityReferenceTo to)
		{
		}

		internal EntityReference(Entity from, EntityReferenceTo refTo)
		{
		}

		internal EntityReference(Model model, Jalnora.Udm.Architecture.Common.Objects.IModelCrossReference udmReference)
		{
		}

		internal static Jalnora.Udm.Architecture.Common.Keys.ModelCrossReferenceKey ToUdmReferenceKey(EntityReference reference)
		{
			return null;
		}

		/// <summary>
		/// Exact equality, so a value combining Weak with other flags is not counted as weak.
		/// </summary>
		public bool IsWeak()
		{
			return this.ReferenceType == ReferenceType.Weak;
		}

		/// <summary>
		/// True for a weak reference to a KB outside the user's perimeter.
		/// </summary>
		public bool IsExternal()
		{
			return this.ReferenceType == ReferenceType.WeakExternal;
		}

		/// <summary>
		/// Throws NullReferenceException if either reference is null.
		/// </summary>
		internal static ReferenceType Hardest(EntityReference first, EntityReference second)
		{
			return EntityReference.Hardest(first.ReferenceType, second.ReferenceType);
		}

		/// <summary>
		/// Bitwise OR keeps every flag set in either argument, so the argument order does not
		/// change the result.
		/// </summary>
		internal static ReferenceType Hardest(ReferenceType first, ReferenceType second)
		{
			return first | second;
		}
	}
}
