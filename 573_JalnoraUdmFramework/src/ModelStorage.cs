using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Udm.Framework
{
	/// <summary>
	/// What a model stores for its entities: the data of each entity version and the outputs of
	/// each entity, kept apart for a version or for all of them.
	/// </summary>
	public class ModelStorage
	{
		private readonly Dictionary<Tuple<int, int>, EntityStorage> m_Entities = new Dictionary<Tuple<int, int>, EntityStorage>();
		private readonly Dictionary<Tuple<int, int, int>, EntityVersionStorage> m_Versions = new Dictionary<Tuple<int, int, int>, EntityVersionStorage>();
		private readonly Dictionary<Tuple<int, int, int>, EntityOutputStorage> m_IndependentOutputs = new Dictionary<Tuple<int, int, int>, EntityOutputStorage>();
		private readonly Dictionary<Tuple<int, int, int, int>, EntityOutputStorage> m_DependentOutputs = new Dictionary<Tuple<int, int, int, int>, EntityOutputStorage>();

		public EntityVersionStorage GetEntityVersion(int typeId, int entityId, int versionId)
		{
			EntityVersionStorage version;
			return m_Versions.TryGetValue(Tuple.Create(typeId, entityId, versionId), out version) ? version : null;
		}

		/// <summary>Stores the data of an entity version, which becomes the entity's last stored version.</summary>
		public void SetEntityVersion(int typeId, int entityId, int versionId, int typeDefinitionVersion, uint timestamp, byte[] compressedData)
		{
			m_Versions[Tuple.Create(typeId, entityId, versionId)] = new EntityVersionStorage { CompressedData = compressedData };
			m_Entities[Tuple.Create(typeId, entityId)] = new EntityStorage { EntityIdentity = new EntityKey(typeId, entityId), LastVersionTypeDefinition = typeDefinitionVersion, LastVersionTimeStamp = timestamp };
		}

		/// <summary>The stored entities that match.</summary>
		public IEnumerable<EntityStorage> this[Func<EntityStorage, bool> match]
		{
			get { return m_Entities.Values.Where(match).ToList(); }
		}

		public EntityOutputStorage GetVersionIndependentOutput(int typeId, int entityId, int outputTypeId)
		{
			EntityOutputStorage output;
			return m_IndependentOutputs.TryGetValue(Tuple.Create(typeId, entityId, outputTypeId), out output) ? output : null;
		}

		public void SetVersionIndependentOutput(int typeId, int entityId, int outputTypeId, int outputTypeVersion, uint timestamp, byte[] compressedData)
		{
			m_IndependentOutputs[Tuple.Create(typeId, entityId, outputTypeId)] = new EntityOutputStorage { TypeVersion = outputTypeVersion, Timestamp = timestamp, CompressedData = compressedData };
		}

		public EntityOutputStorage GetVersionDependentOutput(int typeId, int entityId, int versionId, int outputTypeId)
		{
			EntityOutputStorage output;
			return m_DependentOutputs.TryGetValue(Tuple.Create(typeId, entityId, versionId, outputTypeId), out output) ? output : null;
		}

		public void SetVersionDependentOutput(int typeId, int entityId, int versionId, int outputTypeId, int outputTypeVersion, uint timestamp, byte[] compressedData)
		{
			m_DependentOutputs[Tuple.Create(typeId, entityId, versionId, outputTypeId)] = new EntityOutputStorage { TypeVersion = outputTypeVersion, Timestamp = timestamp, CompressedData = compressedData };
		}

		/// <summary>Drops the outputs, of a version or of all of them, whose output type id and timestamp match.</summary>
		public void RemoveOutputs(Func<int, uint, bool> match)
		{
			foreach (Tuple<int, int, int> key in m_IndependentOutputs.Where(o => match(o.Key.Item3, o.Value.Timestamp)).Select(o => o.Key).ToList())
				m_IndependentOutputs.Remove(key);
			foreach (Tuple<int, int, int, int> key in m_DependentOutputs.Where(o => match(o.Key.Item4, o.Value.Timestamp)).Select(o => o.Key).ToList())
				m_DependentOutputs.Remove(key);
		}
	}
}
