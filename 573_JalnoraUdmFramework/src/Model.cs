using System;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Framework
{
	/// <summary>A model of a knowledge base: the entities it holds, their stored data and outputs.</summary>
	public class Model : Entity
	{
		private readonly ModelStorage m_Storage = new ModelStorage();
		private readonly EntityCache m_Objects = new EntityCache();
		private readonly ModelEntityTypes m_EntityTypes;

		private readonly UserManager m_UserManager = new UserManager();

		public Model(UdmKnowledgeBase kb, IUdmModel udmModel)
			: base(kb)
		{
			UdmModel = udmModel;
			m_EntityTypes = new ModelEntityTypes(kb.Tools.TypeTable);
			Model = this;
			kb.UdmEntities.AddModel(udmModel);
		}

		public UserManager UserManager
		{
			get { return m_UserManager; }
		}

		/// <summary>Gets or sets the comment of the model's most recent change.</summary>
		public string RecentComment { get; set; }

		public string GetRecentComment()
		{
			return RecentComment;
		}

		public IUdmModel UdmModel { get; }

		public ModelStorage Storage
		{
			get { return m_Storage; }
		}

		public ModelEntityTypes EntityTypes
		{
			get { return m_EntityTypes; }
		}

		public EntityCache Objects
		{
			get { return m_Objects; }
		}

		public EntityCache Entities
		{
			get { return m_Objects; }
		}

		/// <summary>The UDM object the model holds for the entity.</summary>
		public object GetObject(IUdmEntity entity)
		{
			return UdmModel.GetObject(entity);
		}

		/// <summary>Stores the date of an output of the entity, for all its versions; stored output data is kept.</summary>
		public void SaveEntityDate(EntityKey key, int outputTypeId, int outputTypeVersion, DateTime outputTimestamp)
		{
			EntityOutputStorage output = Storage.GetVersionIndependentOutput(key.UdmTypeId, key.UdmEntityId, outputTypeId);
			Storage.SetVersionIndependentOutput(key.UdmTypeId, key.UdmEntityId, outputTypeId, outputTypeVersion, (uint)new DateTimeOffset(outputTimestamp).ToUnixTimeSeconds(), output?.CompressedData);
		}

		/// <summary>The date of an output of the entity for all its versions, when stored with the output type's version.</summary>
		public bool LoadEntityDate(EntityKey key, int outputTypeId, int outputTypeVersion, out DateTime outputTimestamp)
		{
			return ReadDate(Storage.GetVersionIndependentOutput(key.UdmTypeId, key.UdmEntityId, outputTypeId), outputTypeVersion, out outputTimestamp);
		}

		/// <summary>The date of an output of one version of the entity, when stored with the output type's version.</summary>
		public bool LoadEntityDate(EntityKey key, int outputTypeId, int outputTypeVersion, int versionId, out DateTime outputTimestamp)
		{
			return ReadDate(Storage.GetVersionDependentOutput(key.UdmTypeId, key.UdmEntityId, versionId, outputTypeId), outputTypeVersion, out outputTimestamp);
		}

		/// <summary>The output of one version of the entity, when stored with the output type's version.</summary>
		public bool LoadEntityOutput(EntityKey key, int outputTypeId, int outputTypeVersion, int versionId, out DateTime outputTimestamp, out byte[] data)
		{
			EntityOutputStorage output = Storage.GetVersionDependentOutput(key.UdmTypeId, key.UdmEntityId, versionId, outputTypeId);
			bool found = ReadDate(output, outputTypeVersion, out outputTimestamp);
			data = found && output.CompressedData != null ? KB.CompressionStream.Decompress(output.CompressedData) : null;
			return found;
		}

		private static bool ReadDate(EntityOutputStorage output, int outputTypeVersion, out DateTime outputTimestamp)
		{
			bool found = output != null && output.TypeVersion == outputTypeVersion;
			outputTimestamp = found ? DateTimeOffset.FromUnixTimeSeconds(output.Timestamp).UtcDateTime : default(DateTime);
			return found;
		}
	}
}
