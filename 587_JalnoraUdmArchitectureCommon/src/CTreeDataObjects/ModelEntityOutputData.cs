/*
 * Holds one stored output of a model entity: a composite key, a timestamp, a byte payload and a
 * Mode that starts at INSERT. The identifying values live only in the key object in m_Key, and the
 * id properties below read and write through it rather than keeping their own copies. Every
 * constructor is protected, so instances come from the static CreateModelEntityOutputData
 * overloads.
 */
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using System;

namespace Jalnora.Udm.Architecture.Common.CTreeDataObjects
{
	[Serializable]
	public class ModelEntityOutputData
	{
		#region Members

		protected Mode m_Mode;
		protected ModelEntityOutputKey m_Key;

		protected DateTime m_OutputTimestamp;
		/// <summary>
		/// Payload bytes. A copy made by the copy constructor points at this same array, so writing
		/// into it changes both objects.
		/// </summary>
		protected byte[] m_Data;

		#endregion Members

		#region Accessors

		public string KB { get { return m_Key.UdmModelKey.KB; } }

		/// <summary>
		/// Builds a key without an instance. Example: ("K", 3, 5, 7, 2, 1, 4) gives model key (K,
		/// 3), an entity version key made by EntityVersionData.CreateKey from K, 5, 7 and 2, output
		/// type 1 and output type version 4. The one kb feeds both parts.
		/// </summary>
		public static ModelEntityOutputKey CreateKey(string kb, int modelId, int entityTypeId, int entityId, int entityVersionId, int outputType, int outputTypeVersionId)
		{
			EntityVersionKey entityVersionKey = EntityVersionData.CreateKey(kb, entityTypeId, entityId, entityVersionId);
			return new ModelEntityOutputKey(new UdmModelKey(kb, modelId), entityVersionKey, outputType, outputTypeVersionId);
		}

		/// <summary>
		/// These setters change the key object in place, so every property that reads the key sees
		/// the new value at once. If Key has been set to null, they throw NullReferenceException.
		/// </summary>
		public int EntityId
		{
			get { return this.Key.EntityId; }
			set { this.Key.EntityId = value; }
		}

		public int ModelId
		{
			get { return this.UdmModelKey.Id; }
			set { this.UdmModelKey.Id = value; }
		}

		public int EntityTypeId
		{
			get { return this.Key.EntityVersionKey.UdmEntityKey.TypeKey.Id; }
			set { this.Key.EntityVersionKey.UdmEntityKey.TypeKey.Id = value; }
		}

		public int OutputEntityVersionId
		{
			get { return this.Key.EntityVersionKey.Id; }
			set { this.Key.EntityVersionKey.Id = value; }
		}

		#endregion Accessors

		#region Constructor's & Destructors's

		protected ModelEntityOutputData()
		{
			// The key must exist first, because every id property dereferences m_Key.
			m_Key = new ModelEntityOutputKey();
			m_Mode = Mode.INSERT;
		}

		/// <summary>
		/// The new object gets its own key built from the source key, but its Data refers to the
		/// source's byte array.
		/// </summary>
		protected ModelEntityOutputData(ModelEntityOutputData modelEntityOutput)
		{
			m_Key = new ModelEntityOutputKey(modelEntityOutput.Key);
			m_OutputTimestamp = modelEntityOutput.OutputTimestamp;
			m_Data = modelEntityOutput.Data;

			m_Mode = modelEntityOutput.Mode;
		}

		/// <summary>
		/// Chaining to this() creates the key first, since the four setters below write into it.
		/// </summary>
		protected ModelEntityOutputData(UdmModelKey udmModel, EntityVersionKey entityVersion, int outputTypeId, int outputTypeVersion) : this()
		{
			this.UdmModelKey = udmModel;
			this.EntityVersionKey = entityVersion;
			this.OutputTypeId = outputTypeId;
			this.OutputTypeVersion = outputTypeVersion;
		}

		public static ModelEntityOutputData CreateModelEntityOutputData()
		{
			return new ModelEntityOutputData();
		}

		public static ModelEntityOutputData CreateModelEntityOutputData(ModelEntityOutputData modelEntityOutput)
		{
			return new ModelEntityOutputData(modelEntityOutput);
		}

		public static ModelEntityOutputData CreateModelEntityOutputData(UdmModelKey udmModel, EntityVersionKey entityVersion, int outputTypeId, int outputTypeVersion)
		{
			return new ModelEntityOutputData(udmModel, entityVersion, outputTypeId, outputTypeVersion);
		}

		#endregion Constructor's & Destructors's

		#region Properties

		public ModelEntityOutputKey Key
		{
			get { return this.m_Key; }
			set { this.m_Key = value; }
		}

		public UdmModelKey UdmModelKey
		{
			get { return this.Key.UdmModelKey; }
			set { this.Key.UdmModelKey = value; }
		}

		public EntityVersionKey EntityVersionKey
		{
			get { return this.Key.EntityVersionKey; }
			set { this.Key.EntityVersionKey = value; }
		}

		public int OutputTypeId
		{
			get { return this.Key.OutputTypeId; }
			set { this.Key.OutputTypeId = value; }
		}

		public int OutputTypeVersion
		{
			get { return this.Key.OutputTypeVersion; }
			set { this.Key.OutputTypeVersion = value; }
		}

		public Mode Mode
		{
			get { return this.m_Mode; }
			set { this.m_Mode = value; }
		}

		public DateTime OutputTimestamp
		{
			get { return this.m_OutputTimestamp; }
			set { this.m_OutputTimestamp = value; }
		}

		public byte[] Data
		{
			get { return this.m_Data; }
			set { this.m_Data = value; }
		}
		#endregion Properties
	}
}
