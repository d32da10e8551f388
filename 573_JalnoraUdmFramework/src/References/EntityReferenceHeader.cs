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
		/// For the other end's type, a detail map registered for that type makes the text.
		/// </summary>
		public string Detail(Guid type)
		{
			Func<EntityReferenceHeader, string> map;
			lock (s_DetailMaps)
				s_DetailMaps.TryGetValue(type, out map);
			if (map != null && type == Key.Type)
				return map(this);
			string detail;
			return m_Details.TryGetValue(type, out detail) ? detail : string.Empty;
		}

		/// <summary>
		/// The other end's name as the reference gives it.
		/// </summary>
		public string FullName
		{
			get
			{
				string name;
				return m_Details.TryGetValue(Key.Type, out name) ? name : string.Empty;
			}
		}

		private static readonly Dictionary<Guid, Func<EntityReferenceHeader, string>> s_DetailMaps = new Dictionary<Guid, Func<EntityReferenceHeader, string>>();

		/// <summary>
		/// Registers how the detail text of a reference whose other end is of the given type is
		/// made (e.g. a table adds the access modes of the link to its name).
		/// </summary>
		public static void AddDetailMap(Guid type, Func<EntityReferenceHeader, string> map)
		{
			lock (s_DetailMaps)
				s_DetailMaps[type] = map;
		}
	}
}
