/*
 * Wraps a knowledge-base Entity as a data store category with Name, IsDefault and IsUser
 * properties, and keeps a per-knowledge-base cached list of all categories. GetCategories builds
 * that list once from entities of this class's type GUID and stores it as a knowledge-base member.
 * Save and Delete call Reset first, dropping that member so the next lookup rebuilds the list.
 * GetCategory picks from the cached list by name or id.
 */
using System;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common;
namespace Jalnora.Elderen.Common.Entities
{
    [KBEntityDescriptor("DataStoreCategory")]
	[System.Runtime.InteropServices.Guid("DCDCDCDC-DFE0-4a57-AE8F-C6E31B0DCBC0")]
	public class DataStoreCategory 
	{
		private const string DATA_STORE_CATEGORIES_CACHE = "DataStoreCategories";

		private readonly Entity m_Entity;
		private readonly WeakReference<KnowledgeBase> m_KB;
		
		/// <summary>
		/// Shared by every instance; both constructors apply it so the entity's IsDefault and
		/// IsUser indexer keys are defined.
		/// </summary>
		private static readonly PropDefinitionCollection m_Definition;

		static DataStoreCategory()
		{
			m_Definition = new PropDefinitionCollection();
			m_Definition.Add(new PropDefinition("Name", typeof(string)));
			m_Definition.Add(new PropDefinition("IsDefault", typeof(bool)));
			m_Definition.Add(new PropDefinition("IsUser", typeof(bool)));			
		}

		public DataStoreCategory(KnowledgeBase kb, string name)
		{
            m_KB = new WeakReference<KnowledgeBase>(kb);
			// The type GUID comes from the Guid attribute above, the same GUID GetCategories
			// queries, so saved categories show up in the rebuilt list.
			m_Entity = new Entity(kb.ModelNone, typeof(DataStoreCategory).GUID);
			m_Entity.SetDefinition(m_Definition);
			
			m_Entity.Name = name;
        }

		public DataStoreCategory(KnowledgeBase kb, Entity entity)
		{
		    m_KB = new WeakReference<KnowledgeBase>(kb);
		    m_Entity = entity;
			m_Entity.SetDefinition(m_Definition);
		}

		
		[KmwElement]
		public string Name
		{
			get
			{
				return m_Entity.Name;
			}
            set
            {
                m_Entity.Name = value;
            }
		}
		
		public int Id
		{
			get { return m_Entity.Id; }
		}

		public EntityKey Key
		{
			get
			{
				return m_Entity.Key;
			}
		}

		public string GetFullName()
		{
			return string.Format("Data Store '{0}'", Name);
		}

		public void Save()
		{
			Reset(m_KB.GetTarget());

			m_Entity.Save();
			m_Entity.Mode = Jalnora.Common.Mode.None;
		}

		public void Delete()
		{			
			Reset(m_KB.GetTarget());
            
			m_Entity.Delete();
        }

		public bool IsDefault
		{
			get
			{
				// The unboxing cast needs the stored value to be a boxed bool.
				return (bool) m_Entity["IsDefault"];
			}

			set
			{
				m_Entity["IsDefault"] = value;
			}
		}

		public bool IsUser
		{
			get
			{
				return (bool)m_Entity["IsUser"];
			}

			set
			{
				m_Entity["IsUser"] = value;
			}
		}

		public static void Reset(KnowledgeBase kb)
		{
			kb.RemoveMember(DATA_STORE_CATEGORIES_CACHE);
		}		

		public static List<DataStoreCategory> GetCategories(KnowledgeBase kb)
		{
			List<DataStoreCategory> list = kb.GetMember<List<DataStoreCategory>>(DATA_STORE_CATEGORIES_CACHE);
			if (list == null)
			{
				// The list object is cached and returned as is, so callers that add or remove
				// items change what later lookups see until Reset.
				list = kb.GetEntitiesByType(typeof(DataStoreCategory).GUID).Select(entity => new DataStoreCategory(kb, entity)).ToList();
				kb.SetMember(DATA_STORE_CATEGORIES_CACHE, list);
			}
			return list;
		}

		public static DataStoreCategory GetCategory(KnowledgeBase kb, string categoryName)
		{
			// Comparison is case-sensitive; with duplicate names the first in list order wins, and
			// no match returns null.
			return GetCategories(kb).Where(cat => string.Equals(cat.Name, categoryName, StringComparison.InvariantCulture)).FirstOrDefault();			
		}

		public static DataStoreCategory GetCategory(KnowledgeBase kb, int id)
		{
			DataStoreCategory category = GetCategories(kb).Where(cat => cat.Id == id).FirstOrDefault();

			return category;
		}		
	}
}
