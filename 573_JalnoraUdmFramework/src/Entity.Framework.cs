using System;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Framework
{
	/// <summary>The members of Entity that the framework's helpers, transactions and mementos use.</summary>
	public partial class Entity
	{
		protected Entity()
		{
		}

		/// <summary>An entity of the knowledge base that no UDM entity backs yet, such as a model.</summary>
		internal Entity(UdmKnowledgeBase kb)
		{
			m_KB = new WeakReference<UdmKnowledgeBase>(kb);
		}

		internal bool CurrentlyDeleted { get; set; }

		internal bool IsCurrenltyDeleted()
		{
			return CurrentlyDeleted;
		}

		public bool IsDeleted
		{
			get { return IsCurrenltyDeleted(); }
		}

		/// <summary>When the version of the entity that the model holds was made; null when the model holds none.</summary>
		public DateTime? GetHistoryTimestamp(Model model)
		{
			return model.UdmModel.GetObject(UdmEntity) != null ? UdmEntity.CurrentVersion.VersionTimeStamp : (DateTime?)null;
		}

		/// <summary>True when the property that the attribute Guid names has no value.</summary>
		internal bool IsPropertyEmpty(Guid attribute)
		{
			object value = PropertyExtensions.GetValue<object>(Properties, attribute);
			return value == null || (value is string && ((string)value).Length == 0);
		}

		/// <summary>Tells the listeners that the entity's key may have changed; the entity stays unmodified.</summary>
		internal void NotifyPropertyKeyChanged()
		{
			PreserveMode.Lock();
			try
			{
				OnPropertyValueChanged(new Jalnora.Common.Properties.PropertyValueChangedArgs(this, "Key", Key, Key));
			}
			finally
			{
				PreserveMode.Unlock();
			}
		}

		public EntityKey ParentKey
		{
			get { return EntityParentKey; }
		}

		/// <summary>The parent entity, from the model's entities in memory.</summary>
		public Entity ParentEntity
		{
			get
			{
				EntityKey parentKey = ParentKey;
				return parentKey != null ? Model.Objects.Get(parentKey) : null;
			}
		}

		internal Mode ModeByKB { get; set; }

		internal Mode? ModeForKBWorkingTree { get; set; }

		internal Mode? ModeForLocalWorkingTree { get; set; }

		internal string FileName { get; set; }

		internal int Version
		{
			get { return VersionId; }
		}

		internal IModelEntityVersion BaseEntityVersion { get; set; }

		internal int BaseVersion { get; set; }

		/// <summary>The type and the name, for example "(type; 12) Customer".</summary>
		public string ToQualifiedString()
		{
			return Key + " " + Name;
		}

		internal byte[] GetSerializedData()
		{
			return SerializeData();
		}

		internal void DeleteEntity(bool deleteComponentEntities)
		{
			Delete(deleteComponentEntities);
		}
	}
}
