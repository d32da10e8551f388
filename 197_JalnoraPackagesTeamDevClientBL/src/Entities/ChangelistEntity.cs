/*
 * Persists a named set of entity keys as a knowledge-base entity. The keys live in a HashSet that
 * is parsed lazily from one string property and written back to that property whenever the set is
 * assigned or saved. AddKeysToList and RemoveKeysFromList save at once, and removing the last key
 * deletes the entity instead of saving it. The static lookups build a fresh ChangelistEntity for
 * each stored entity of this type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.TeamDevClient.BL.Entities
{
	[Guid("C06AFF11-9BBE-488B-A8C6-A2F927CC874D")]
	[KBEntityDescriptor("ChangelistEntity")]
	class ChangelistEntity : Entity
	{
		const string OBJECTSINLIST = "ObjectsInList";

		HashSet<EntityKey> m_ObjectsInList = null;

		public ChangelistEntity(KBModel model) : base(model, typeof(ChangelistEntity).GUID) { }
		public ChangelistEntity(KBModel model, string name) : this(model)
		{
			this.Name = name;
		}

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);
			propDefinition.Add(new PropDefinition(OBJECTSINLIST, typeof(string)));
		}

		public override void Save()
		{
			// The set is serialized into the property before saving, so keys added in memory reach
			// the stored entity.
			var serializedObjects = SerializeObjectListData();
			this.SetPropertyValue(OBJECTSINLIST, serializedObjects);
			SavePreferences preferences = new SavePreferences();
			preferences.CreateNewVersion = false;
			EntityManager.Save(this, preferences);
			this.Mode = Mode.Unchanged;
		}

		public HashSet<EntityKey> ObjectsInList
		{
			get
			{
				// Loaded once: a missing or empty property gives an empty set, otherwise the
				// parsed keys. Later calls return the same set, and callers change it directly.
				if (m_ObjectsInList == null)
				{
					var objList = this.GetPropertyValue<string>(OBJECTSINLIST);
					if (String.IsNullOrEmpty(objList))
					{
						m_ObjectsInList = new HashSet<EntityKey>();
					}
					else
					{
						m_ObjectsInList = DeserializeObjectListData(objList);
					}
				}
				return m_ObjectsInList;
			}
			set
			{
				// Assigning a set rewrites the property, but nothing is stored until Save is
				// called.
				m_ObjectsInList = value;
				var serializedObjects = SerializeObjectListData();
				this.SetPropertyValue(OBJECTSINLIST, serializedObjects);
			}
		}

		public bool IsKeyInList(EntityKey key)
		{
			return ObjectsInList.Contains(key);
		}

		public void AddKeysToList(IEnumerable<EntityKey> keys)
		{
			foreach (EntityKey key in keys)
			{
				ObjectsInList.Add(key);
			}

			Save();
		}

		public void RemoveKeysFromList(IEnumerable<EntityKey> keys)
		{
			foreach (EntityKey key in keys)
			{
				ObjectsInList.Remove(key);
			}

			// A changelist that has become empty is deleted rather than saved.
			if (ObjectsInList.Count == 0)
			{
				this.Delete();
			}
			else
			{
				Save();
			}
		}

		/// <summary>
		/// Parses entries of the form id:typeGuid separated by |. For example, "12:&lt;guid&gt;|"
		/// gives a key with type &lt;guid&gt; and id 12. An entry that fails to split or parse is
		/// logged and skipped, so the other entries still load.
		/// </summary>
		static HashSet<EntityKey> DeserializeObjectListData(string serializedData)
		{
			HashSet<EntityKey> objects = new HashSet<EntityKey>();
			string[] objs = serializedData.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
			foreach (string obj in objs)
			{
				try
				{
					string[] entity = obj.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
					EntityKey key = new EntityKey(new Guid(entity[1]), Int32.Parse(entity[0]));
					objects.Add(key);
				}
				catch (Exception ex)
				{
					TraceManager.Error(ex.Message);
				}
			}
			return objects;
		}

		private String SerializeObjectListData()
		{
			StringBuilder objectList = new StringBuilder();

			foreach (EntityKey item in this.ObjectsInList)
			{
				// Writes each key as its Id, a colon, its Type GUID and a trailing |. This is the
				// format that DeserializeObjectListData reads back.
				objectList.AppendFormat("{0}:{1}|", item.Id.ToString(), item.Type.ToString());
			}

			return objectList.ToString();
		}

		/// <summary>
		/// Lazily yields one loaded ChangelistEntity for each stored entity of this type.
		/// </summary>
		public static IEnumerable<ChangelistEntity> GetChangelists(KBModel model)
		{
			foreach (Entity entity in model.GetEntitiesByType(typeof(ChangelistEntity).GUID))
			{
				var change = new ChangelistEntity(model);
				Entity.LoadFrom(change, entity);
				yield return change;
			}
		}

		public static ChangelistEntity GetChangelist(KBModel model, String name)
		{
			// Returns the first entity with this name, or null when there is none.
			var entity = model.GetEntitiesByTypeAndName(typeof(ChangelistEntity).GUID, name).FirstOrDefault();
			if (entity != null)
			{
				var change = new ChangelistEntity(model);
				Entity.LoadFrom(change, entity);
				return change;
			}
			return null;
		}
	}
}
