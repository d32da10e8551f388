/*
 * Wraps a stored knowledge-base Entity as a named category with three boolean flags, all declared
 * in one static property definition shared by every instance. The categories of a knowledge base
 * are loaded together and cached on it under a single member key, and the lookups by id or by name
 * read that cache. Save and Delete drop the cache before writing, so the next GetCategories call
 * reloads from storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Entities
{
	[Guid("ECECECEC-DFE0-4a57-AE8F-C6E31B0DCBC0")]
	[KBEntityDescriptor("EnvironmentCategory")]
	public class EnvironmentCategory
	{
        #region Private Members
        private const string ENVIRONMENT_CATEGORY_CACHE = "EnvironmentCategories";

		private readonly Entity m_Entity;
		/// <summary>
		/// Held weakly, so a category does not keep its knowledge base alive.
		/// </summary>
		private readonly WeakReference<KnowledgeBase> m_KB;
		
		private static readonly PropDefinitionCollection m_Definition;
		#endregion

		#region Creator
		/// <summary>
		/// Defines the property schema once. Both constructors attach it, which lets the IsDefault,
		/// IsReorg and IsUser indexers resolve.
		/// </summary>
		static EnvironmentCategory()
		{
			m_Definition = new PropDefinitionCollection();
			m_Definition.Add(new PropDefinition("Name", typeof(string)));
			m_Definition.Add(new PropDefinition("IsDefault", typeof(bool)));
			m_Definition.Add(new PropDefinition("IsReorg", typeof(bool)));
			m_Definition.Add(new PropDefinition("IsUser", typeof(bool)));
		}

		/// <summary>
		/// Creates a new, unsaved entity in the knowledge base's ModelNone model, typed by this
		/// class's Guid; GetCategories finds entities by the same Guid.
		/// </summary>
		public EnvironmentCategory(KnowledgeBase kb, string name)
		{
			m_KB = new WeakReference<KnowledgeBase>(kb);

			m_Entity = new Entity(kb.ModelNone, typeof(EnvironmentCategory).GUID);
			m_Entity.SetDefinition(m_Definition);

			m_Entity.Name = name;
		}

		/// <summary>
		/// Wraps an entity that is already loaded, as GetCategories does for each one it finds.
		/// </summary>
		public EnvironmentCategory(KnowledgeBase kb, Entity entity)
		{
			m_KB = new WeakReference<KnowledgeBase>(kb);
			m_Entity = entity;
			
			m_Entity.SetDefinition(m_Definition);
		}
		#endregion

		#region Public Properties
		[KmwElement]
		public string Name
		{
			get { return m_Entity.Name; }
			set { m_Entity.Name = value; }
		}
		
		public int Id
		{
			get { return m_Entity.Id; }
		}

		public EntityKey Key
		{
			get { return m_Entity.Key; }
		}

		/// <summary>
		/// Example: a category named Web returns "Generator 'Web'".
		/// </summary>
		public string GetFullName()
		{
			return string.Format("Generator '{0}'", this.Name);
		}
		#endregion

		#region Public Methods
		public void Save()
		{
			Reset(m_KB.GetTarget());
			m_Entity.Save();
			// Mode is set back to Default once the save call returns.
			m_Entity.Mode = Mode.Default;
		}

		public void Delete()
		{
            EnvironmentCategory.Reset(m_KB.GetTarget());
			m_Entity.Delete();
		}
		#endregion

		#region Properties
		public bool IsDefault
		{
			// Unboxing cast, so the stored value must be a bool.
			get { return (bool)m_Entity["IsDefault"]; }
			set { m_Entity["IsDefault"] = value; }
		}

		public bool IsReorg
		{
			get { return (bool)m_Entity["IsReorg"]; }
			set { m_Entity["IsReorg"] = value; }
		}

		public bool IsUser
		{
			get { return (bool)m_Entity["IsUser"]; }
			set { m_Entity["IsUser"] = value; }
		}
		#endregion

        #region Reset
        public static void Reset(KnowledgeBase kb)
        {
            kb.RemoveMember(ENVIRONMENT_CATEGORY_CACHE);
        }
        #endregion

        #region Helper functions
		/// <summary>
		/// On a cache miss, every entity with this class's Guid is wrapped, and the resulting list
		/// is stored before it is returned.
		/// </summary>
		public static List<EnvironmentCategory> GetCategories(KnowledgeBase kb)
		{
            List<EnvironmentCategory> list = kb.GetMember<List<EnvironmentCategory>>(ENVIRONMENT_CATEGORY_CACHE);
            if (list == null)
            {
                list = kb.GetEntitiesByType(typeof(EnvironmentCategory).GUID).Select(entity => new EnvironmentCategory(kb, entity)).ToList();
                kb.SetMember(ENVIRONMENT_CATEGORY_CACHE, list);
            }
            return list;
        }
		public static EnvironmentCategory GetCategory(KnowledgeBase kb, int id)
		{
			// Returns null when no category has the id.
			return GetCategories(kb).FirstOrDefault(delegate(EnvironmentCategory cat) { return cat.Id == id; });
		}

		public static EnvironmentCategory GetCategory(KnowledgeBase kb, string name)
		{
            // The name match ignores case under the invariant culture, so "web" finds "Web". The
            // first match wins, and null means there is none.
            return GetCategories(kb).FirstOrDefault(delegate(EnvironmentCategory cat) { return String.Equals(cat.Name, name, StringComparison.InvariantCultureIgnoreCase); });
		}
		#endregion
	}
}
