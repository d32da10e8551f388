/*
 * Records one history entry for an entity within a model. ModelEntityHistoryKey holds the model,
 * the entity and a history entry id. The object carries the operation, a timestamp, an entity
 * version id, a source string, a user id and a Mode. Identity properties pass straight through
 * Key, and the other fields are plain storage. Instances are built through the static factories
 * that wrap the protected constructors, and CreateKey builds a key from raw ids.
 */
using System;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Udm.Architecture.Common.DataObjects {
	[Serializable]
	public class ModelEntityHistoryData	{

		// Fields
		//
		protected Mode m_Mode;
		protected ModelEntityHistoryKey m_Key;
		protected HistoryOperation m_Operation;
		/// <summary>
		/// This stays at the DateTime default unless it is set or taken from a source in the copy
		/// constructor.
		/// </summary>
		protected DateTime m_Timestamp;
		protected int m_EntityVersionId;
		protected string m_HistoryOperationSource;
		protected int m_HistoryUserId;

		/// <summary>
		/// The entity type key reuses the model's kb. Example: CreateKey("K", 1, 2, 3, 4) gives
		/// model (K,1), entity 3 of type 2 and history entry 4.
		/// </summary>
		public static ModelEntityHistoryKey CreateKey(string kb, int ModelId, int EntityTypeId, int EntityId,
			int HistoryEntryId) {
			return new ModelEntityHistoryKey(new UdmModelKey(kb, ModelId),
												new UdmEntityKey(new EntityTypeKey(kb, EntityTypeId), EntityId), 
												HistoryEntryId);
		}

		// Properties
		//
		public string KB { 
			get {
				return Key.UdmModelKey.KB;
			}
		}

		public int ModelId {
			get {
				return Key.ModelId;
			}
		}

		public int EntityTypeId {
			get {
				return Key.EntityTypeId;
			}
		}

		public int EntityId {
			get {
				return Key.EntityId;
			}
		}

		/// <summary>
		/// Gives an integer view of Operation. The enum cast does no check, so an int that matches
		/// no HistoryOperation member is stored as is and read back unchanged.
		/// </summary>
		public int DataOperation {
			get{
				return (int)Operation;
			}
			set{
				Operation = (HistoryOperation)value;
			}
		}

		// Methods
		//
		protected ModelEntityHistoryData(){
			m_Key = new ModelEntityHistoryKey();
			m_Mode = Mode.Append;
		}

		protected ModelEntityHistoryData(ModelEntityHistoryData modelEntityHistory){
			// The key is rebuilt through its own constructor, then each scalar field and Mode are
			// copied one by one.
			m_Key = new ModelEntityHistoryKey(modelEntityHistory.Key);
			m_Operation = modelEntityHistory.Operation;
			m_Timestamp = modelEntityHistory.Timestamp;
			m_EntityVersionId = modelEntityHistory.EntityVersionId;
			m_HistoryOperationSource = modelEntityHistory.HistoryOperationSource;
			m_HistoryUserId = modelEntityHistory.HistoryUserId;
			m_Mode = modelEntityHistory.Mode;
		}

		/// <summary>
		/// Chains to the parameterless constructor so that Key exists before the two setters write
		/// into it. HistoryEntryId keeps whatever the new key starts with.
		/// </summary>
		protected ModelEntityHistoryData(UdmModelKey udmModel, UdmEntityKey udmEntity) : this(){
			UdmModelKey = udmModel;
			UdmEntityKey = udmEntity;
		}

		public static ModelEntityHistoryData CreateModelEntityHistoryData(){
			return new ModelEntityHistoryData();
		}

		public static ModelEntityHistoryData CreateModelEntityHistoryData(ModelEntityHistoryData modelEntityHistory){
			return new ModelEntityHistoryData(modelEntityHistory);
		}

		public static ModelEntityHistoryData CreateModelEntityHistoryData(UdmModelKey udmModel, UdmEntityKey udmEntity){
			return new ModelEntityHistoryData(udmModel, udmEntity);
		}

		// Properties
		//
		public ModelEntityHistoryKey Key {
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

		public UdmEntityKey UdmEntityKey {
			get {
				return Key.UdmEntityKey;
			}
			set {
				Key.UdmEntityKey = value;
			}
		}

		public int HistoryEntryId {
			get {
				return Key.HistoryEntryId;
			}
			set {
				Key.HistoryEntryId = value;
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

		public HistoryOperation Operation {
			get {
				return m_Operation;
			}
			set {
				m_Operation = value;
			}
		}

		public DateTime Timestamp {
			get {
				return m_Timestamp;
			}
			set {
				m_Timestamp = value;
			}
		}

		public int EntityVersionId {
			get {
				return m_EntityVersionId;
			}
			set {
				m_EntityVersionId = value;
			}
		}

		public string HistoryOperationSource {
			get {
				return m_HistoryOperationSource;
			}
			set {
				m_HistoryOperationSource = value;
			}
		}

		public int HistoryUserId {
			get {
				return m_HistoryUserId;
			}
			set {
				m_HistoryUserId = value;
			}
		}
	}
}
