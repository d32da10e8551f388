/*
 * Resolves a model's subtype groups from the Group and GrpAtt tables and answers membership and
 * supertype questions about them. GetById and GetByName pass a key to the base class, which calls
 * back into the query-string and RetrieveData overrides below. GetAll keeps the list for the last
 * model it loaded until InitializeLookup clears it. Supertype chains are followed through each
 * attribute's SupertypeId.
 */
using System;

namespace GXKnowledgeBase.Lookup
{
	internal sealed class GXSubtypeGroupLookup : CachedLookup
	{
		private GXObjectList m_SubtypeGroups;
		/// <summary>
		/// Model that m_SubtypeGroups belongs to; a GetAll call for another model reloads the list.
		/// </summary>
		private int m_SubtypeGroupsModel;

		public GXSubtypeGroupLookup(KnowledgeBase kb) : base(kb)
		{
		}

		public GXSubtypeGroup GetById(int model, int id)
		{
			return (GXSubtypeGroup)InternalGetById(ObjectFactory.CreateIdKey(model, GXClass.SubtypeGroup, id));
		}

		public GXSubtypeGroup GetByName(int model, string name)
		{
			return (GXSubtypeGroup)InternalGetByName(ObjectFactory.CreateNameKey(model, GXClass.SubtypeGroup, name));
		}

		public override void InitializeLookup()
		{
			base.InitializeLookup ();
			// Drops the stored group list, so the next GetAll queries again whatever model was
			// loaded.
			m_SubtypeGroups = null;
		}

		#region Private Members

		protected override string GetRetrieveByIdString(GXObjectIdKey key)
		{
			return GetQueryString ("Group", string.Format ("MdlId = {0} AND GrpId = {1}", key.Model, key.Id));
		}

		protected override string GetRetrieveByNameString(GXObjectNameKey key)
		{
			// Embedded double quotes are doubled so the name stays inside the quoted literal; for
			// example, Ab"c becomes "Ab""c".
			return GetQueryString ("Group", string.Format ("MdlId = {0} AND GrpNam = \"{1}\"", key.Model, key.Name == null ? null : key.Name.Replace("\"", "\"\"")));
		}

		protected override GXObject RetrieveData(KnowledgeBaseQuery query)
		{
			return (GXSubtypeGroup)ObjectFactory.CreateObject((int)query["MdlId"], GXClass.SubtypeGroup, (int)query["GrpId"], (string)query["GrpNam"]);
		}

		#endregion

		public GXObjectList GetAll(int model)
		{
			if ((m_SubtypeGroups == null) || (m_SubtypeGroupsModel != model))
			{
				using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("Group", string.Format ("MdlId = {0}", model)))
				{
					m_SubtypeGroups = InternalGetList (rows);
				}

				m_SubtypeGroupsModel = model;
			}

			return m_SubtypeGroups;
		}

		public void LoadStructure(GXSubtypeGroup group)
		{
			using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("GrpAtt", string.Format("MdlId = {0} AND GrpId = {1}", group.Model, group.Id)))
			{
				while (rows.Read())
				{
					GXAttribute att = m_KB.GetAttribute(group.Model, (int)rows["AttId"], true);
					group.Attributes.Add (att);
				}
			}
		}

		public bool IsAttributeSubtypeOf(GXAttribute att, GXAttribute superAtt)
		{
			// Walks from att up through GetSupertypeOf until there is no supertype, and att itself
			// counts. With A under B under C, asking (A, C) checks A, then B, then C, and returns
			// true.
			for (GXAttribute currentAttribute = att; currentAttribute != null; currentAttribute = GetSupertypeOf(currentAttribute))
			{
				if (currentAttribute.Equals (superAtt))
				{
					return true;
				}
			}

			return false;
		}

		public GXAttribute GetSupertypeOf(GXAttribute att)
		{
			// A SupertypeId of 0 means no supertype and ends the chain.
			if (att.SupertypeId != 0)
			{
				return m_KB.GetAttribute(att.Model, att.SupertypeId, true);
			}
			else
			{
				// att has no supertype
				return null;
			}
		}

		public GXSubtypeGroup GetGroupWithPrimaryKey(AttriList atts)
		{
			// Only groups that hold the first attribute can match, so atts needs at least one
			// element; a match then needs PrimaryAttributes equal to the whole list.
			GXSubtypeGroupList groups = GetGroupsWithAttribute(atts[0]);
			foreach (GXSubtypeGroup currentGroup in groups)
			{
				if (currentGroup.PrimaryAttributes.Equals(atts))
				{
					return currentGroup;
				}
			}

			return null;
		}

		public GXSubtypeGroupList GetGroupsWithAttributes(AttriList atts)
		{
			GXSubtypeGroupList result = new GXSubtypeGroupList();
			GXSubtypeGroupList groupsWithFirstAtt = GetGroupsWithAttribute(atts[0]);
			foreach (GXSubtypeGroup currentGroup in groupsWithFirstAtt)
			{
				if (currentGroup.Attributes.Contains(atts))
				{
					result.Add(currentGroup);
				}	
			}
		
			return result;
		}


		#region Private Methods
		private GXSubtypeGroupList GetGroupsWithAttribute(GXAttribute att)
		{
			GXSubtypeGroupList groups = new GXSubtypeGroupList();
			using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("GrpAtt", string.Format ("MdlId = {0} AND AttId = {1}", att.Model, att.Id)))
			{
				while (rows.Read())
				{
					// Each GrpAtt row becomes a full group through GetById in the attribute's
					// model.
					groups.Add (GetById(att.Model, (int)rows["GrpId"]));
				}
			}

			return groups;
		}

		#endregion
	}
}
