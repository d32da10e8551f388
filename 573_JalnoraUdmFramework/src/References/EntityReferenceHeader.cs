using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Udm.Framework.References
{
	/// <summary>
	/// One reference of an entity as the model's references query gives it: the other end's key,
	/// the kind of link, and a detail text for each side's type.
	/// </summary>
	public class EntityReferenceHeader
	{
		private readonly IDictionary<Guid, string> m_Details;

		public EntityReferenceHeader(EntityKey key, int linkType, string linkTypeInfo, ReferenceType referenceType, bool hasMoreRefs, IDictionary<Guid, string> details)
		{
			Key = key;
			LinkType = linkType;
			LinkTypeInfo = linkTypeInfo;
			ReferenceType = referenceType;
			HasMoreRefs = hasMoreRefs;
			m_Details = details ?? new Dictionary<Guid, string>();
		}

		public EntityKey Key { get; private set; }

		public int LinkType { get; private set; }

		public string LinkTypeInfo { get; private set; }

		public ReferenceType ReferenceType { get; private set; }

		/// <summary>
		/// Whether the other end has references of its own, so a tree can offer to expand it.
		/// </summary>
		public bool HasMoreRefs { get; private set; }

		/// <summary>
		/// The detail text for the given side's type; empty when the reference has none for it.
		/// </summary>
		public string Detail(Guid type)
		{
			string detail;
			return m_Details.TryGetValue(type, out detail) ? detail : string.Empty;
		}
	}
}
