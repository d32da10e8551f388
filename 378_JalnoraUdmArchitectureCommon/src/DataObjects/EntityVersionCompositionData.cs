/*
 * Represents a link between a component entity version and the compound entity version that
 * contains it, identified only by an EntityVersionCompositionKey and tracked with a Mode flag.
 * Objects come from the static CreateEntityVersionCompositionData overloads because the
 * constructors are protected. The id and KB properties are read-only views into the key, so
 * changing an id means replacing ComponentEntityVersionKey or CompoundEntityVersionKey, which
 * write into Key.
 */
using System;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.Keys;

#pragma warning disable 1591

namespace Jalnora.Udm.Architecture.Common.DataObjects
{
	/// <summary>
	/// Summary description for EntityVersionCompositionData.
	/// </summary>
	[Serializable]

	public class EntityVersionCompositionData
	{
		/// <summary>
		/// Builds both version keys with EntityVersionData.CreateKey under one kb; for example
		/// CreateKey("k", 2, 3, 1, 4, 5, 7) pairs version 1 of entity 3 of type 2 as component with
		/// version 7 of entity 5 of type 4 as compound.
		/// </summary>
		public static EntityVersionCompositionKey CreateKey(string kb, int ComponentEntityTypeId, int ComponentEntityId, int ComponentEntityVersionId, int CompoundEntityTypeId, int CompoundEntityId, int CompoundEntityVersionId)
		{
			EntityVersionKey componentEntityVersionKey= EntityVersionData.CreateKey(kb, ComponentEntityTypeId, ComponentEntityId, ComponentEntityVersionId);
			EntityVersionKey compoundEntityVersionKey= EntityVersionData.CreateKey(kb, CompoundEntityTypeId, CompoundEntityId, CompoundEntityVersionId);
			return new EntityVersionCompositionKey(componentEntityVersionKey, compoundEntityVersionKey);
		}

		protected Mode m_Mode;

		protected EntityVersionCompositionKey m_Key;

		public string KB { get { return Key.KB; } }
		public int ComponentEntityId { get { return Key.ComponentEntityId; } }
		public int ComponentEntityTypeId { get { return Key.ComponentEntityTypeId; } }
		public int ComponentEntityVersionId { get { return Key.ComponentEntityVersionId; } }
		public int CompoundEntityId { get { return Key.CompoundEntityId; } }
		public int CompoundEntityTypeId { get { return Key.CompoundEntityTypeId; } }
		public int CompoundEntityVersionId { get { return Key.CompoundEntityVersionId; } }
		protected EntityVersionCompositionData()
		{
		  	m_Key = new EntityVersionCompositionKey();
		  	m_Mode = Mode.Insert;
		}

		protected EntityVersionCompositionData(EntityVersionCompositionData entityVersionComposition)
		{   
		  	// Only the key and Mode are carried over, since the key is the object's whole content.
		  	m_Key = new EntityVersionCompositionKey(entityVersionComposition.Key);      
		  	m_Mode = entityVersionComposition.Mode;
		}

		/// <summary>
		/// Runs the default constructor first so the key exists and Mode is Insert before the two
		/// version keys are written into it.
		/// </summary>
		protected EntityVersionCompositionData(EntityVersionKey componentEntityVersion, EntityVersionKey compoundEntityVersion): this()
		{
			ComponentEntityVersionKey = componentEntityVersion;
			CompoundEntityVersionKey = compoundEntityVersion;
		}

		public static EntityVersionCompositionData CreateEntityVersionCompositionData()
		{
		  	return new EntityVersionCompositionData();
		}

		public static EntityVersionCompositionData CreateEntityVersionCompositionData(EntityVersionCompositionData entityVersionComposition)
		{
		  	return new EntityVersionCompositionData(entityVersionComposition);
		}

		public static EntityVersionCompositionData CreateEntityVersionCompositionData(EntityVersionKey componentEntityVersion, EntityVersionKey compoundEntityVersion)
		{
		  	return new EntityVersionCompositionData(componentEntityVersion, compoundEntityVersion);
		}

		public EntityVersionCompositionKey Key
		{
			get { return m_Key; }
			set { m_Key = value; }
		}
		public EntityVersionKey ComponentEntityVersionKey
		{
			get { return Key.ComponentEntityVersionKey; }
			set { Key.ComponentEntityVersionKey = value; }
		}
		public EntityVersionKey CompoundEntityVersionKey
		{
			get { return Key.CompoundEntityVersionKey; }
			set { Key.CompoundEntityVersionKey = value; }
		}
		public Mode Mode
		{
			get { return m_Mode; }
			set { m_Mode = value; }
		}
	}
}
