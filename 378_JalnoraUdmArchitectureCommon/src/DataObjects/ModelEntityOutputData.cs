/*
 * Describes one stored output of an entity version within a model. ModelEntityOutputKey combines a
 * model key, an EntityVersionKey, an output type id and an output type version. The object adds an
 * output timestamp, a BinaryStream payload and a Mode. Here the id shortcuts are settable and
 * write into the nested key objects in place. The protected constructors are reached through the
 * static factories.
 */
using System;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Udm.Architecture.Common.DataObjects {
	[Serializable]
	public class ModelEntityOutputData	{

		// Fields
		//
		protected Mode m_Mode;
		protected ModelEntityOutputKey m_Key;
		protected DateTime m_OutputTimestamp;
		protected BinaryStream m_Data;

		/// <summary>
		/// Reads m_Key directly, which gives the same result as going through Key.
		/// </summary>
		public string KB{
			get{
				return m_Key.UdmModelKey.KB;
			}
		}

		/// <summary>
		/// The entity version part comes from EntityVersionData.CreateKey with the same kb.
		/// Example: CreateKey("K", 1, 2, 3, 4, 5, 6) gives model (K,1), version 4 of entity 3 of
		/// type 2, output type 5 and output type version 6.
		/// </summary>
		public static ModelEntityOutputKey CreateKey(string kb, int modelId, int entityTypeId, int entityId,
													int entityVersionId, int outputType, int outputTypeVersionId) {
			EntityVersionKey entityVersionKey = EntityVersionData.CreateKey(kb, entityTypeId, entityId, entityVersionId);
			return new ModelEntityOutputKey(new UdmModelKey(kb, modelId), entityVersionKey, outputType, outputTypeVersionId);
		}

		// Properties
		//
		public int EntityId{
			get{
				return Key.EntityId;
			}
			set{
				Key.EntityId = value;
			}
		}

		/// <summary>
		/// Changes the Id of whatever UdmModelKey object Key currently holds. Any other holder of
		/// that same key object sees the change.
		/// </summary>
		public int ModelId{
			get{
				return UdmModelKey.Id;
			}
			set{
				UdmModelKey.Id = value;
			}
		}

		/// <summary>
		/// Walks Key, EntityVersionKey, UdmEntityKey and TypeKey in turn, so a null at any of these
		/// steps makes this throw.
		/// </summary>
		public int EntityTypeId{
			get{
				return Key.EntityVersionKey.UdmEntityKey.TypeKey.Id;
			}
			set{
				Key.EntityVersionKey.UdmEntityKey.TypeKey.Id = value;
			}
		}

		public int OutputEntityVersionId {
			get {
				return Key.EntityVersionKey.Id;
			}
			set {
				Key.EntityVersionKey.Id = value;
			}
		}

		// Methods
		//
		protected ModelEntityOutputData(){
			m_Key = new ModelEntityOutputKey();
			m_Mode = Mode.Append;
		}

		protected ModelEntityOutputData(ModelEntityOutputData modelEntityOutput){
			// The key is rebuilt through its own constructor, then the timestamp, the payload and
			// Mode are copied field by field.
			m_Key = new ModelEntityOutputKey(modelEntityOutput.Key);
			m_OutputTimestamp = modelEntityOutput.OutputTimestamp;
			m_Data = modelEntityOutput.Data;
			m_Mode = modelEntityOutput.Mode;
		}

		protected ModelEntityOutputData(UdmModelKey udmModel, EntityVersionKey entityVersion,
										int outputTypeId, int outputTypeVersion) : this(){
			// this() has already created the key, and these four setters fill it in.
			UdmModelKey = udmModel;
			EntityVersionKey = entityVersion;
			OutputTypeId = outputTypeId;
			OutputTypeVersion = outputTypeVersion;
		}

		public static ModelEntityOutputData CreateModelEntityOutputData(){
			return new ModelEntityOutputData();
		}

		public static ModelEntityOutputData CreateModelEntityOutputData(ModelEntityOutputData modelEntityOutput){
			return new ModelEntityOutputData(modelEntityOutput);
		}

		public static ModelEntityOutputData CreateModelEntityOutputData(UdmModelKey udmModel, EntityVersionKey entityVersion, 
										int outputTypeId, int outputTypeVersion){
			return new ModelEntityOutputData(udmModel, entityVersion, outputTypeId, outputTypeVersion);
		}

		// Properties
		//
		public ModelEntityOutputKey Key {
			get {
				return m_Key;
			}
			set {
				m_Key = value;
			}
		}

		public UdmModelKey UdmModelKey {
			get {
				return Key.UdmModelKey;
			}
			set {
				Key.UdmModelKey = value;
			}
		}

		public EntityVersionKey EntityVersionKey {
			get {
				return Key.EntityVersionKey;
			}
			set {
				Key.EntityVersionKey = value;
			}
		}

		public int OutputTypeId {
			get {
				return Key.OutputTypeId;
			}
			set {
				Key.OutputTypeId = value;
			}
		}

		public int OutputTypeVersion {
			get {
				return Key.OutputTypeVersion;
			}
			set {
				Key.OutputTypeVersion = value;
			}
		}

		public Mode Mode {
			get {
				return m_Mode;
			}
			set {
				m_Mode = value;
			}
		}

		public DateTime OutputTimestamp {
			get {
				return m_OutputTimestamp;
			}
			set {
				m_OutputTimestamp = value;
			}
		}

		public BinaryStream Data {
			get {
				return m_Data;
			}
			set {
				m_Data = value;
			}
		}
	}
}
