/*
 * Links an entity in a model to a table entry. ModelEntityToTableKey holds the model key, the
 * entity key, a table id and a TablePK string, and the object adds only a Mode. Everything except
 * Mode lives in the key, so the copy constructor needs to copy only the key and Mode. Instances
 * come from the static factories, and CreateKey builds a key from raw ids.
 */
using System;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Udm.Architecture.Common.DataObjects {
	[Serializable]
	public class ModelEntityToTableData	{

		// Fields
		//
		protected Mode m_Mode;
		protected ModelEntityToTableKey m_Key;

		/// <summary>
		/// The entity type key reuses the model's kb. Example: CreateKey("K", 1, 2, 3, 4, "P")
		/// gives model (K,1), entity 3 of type 2, table 4 and TablePK "P".
		/// </summary>
		public static ModelEntityToTableKey CreateKey(string kb, int modelId, int entityTypeId, int entityId,
													int tableId, string tablePK) {
			return new ModelEntityToTableKey(new UdmModelKey(kb, modelId),
												new UdmEntityKey(new EntityTypeKey(kb, entityTypeId), entityId), 
												tableId, tablePK);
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

		// Methods
		//
		protected ModelEntityToTableData(){
			m_Key = new ModelEntityToTableKey();
			m_Mode = Mode.Append;
		}

		protected ModelEntityToTableData(ModelEntityToTableData modelEntityToTable){
			// The key is rebuilt through its own constructor rather than sharing the source's key
			// object.
			m_Key = new ModelEntityToTableKey(modelEntityToTable.Key);
			m_Mode = modelEntityToTable.Mode;
		}

		protected ModelEntityToTableData(UdmModelKey udmModel, UdmEntityKey udmEntity, int tableId, string tablePK) : this(){
			// this() builds the empty key that these four setters fill. Without it, the setters
			// would dereference null.
			UdmModelKey = udmModel;
			UdmEntityKey = udmEntity;
			TableId = tableId;
			TablePK = tablePK;
		}

		public static ModelEntityToTableData CreateModelEntityToTableData(){
			return new ModelEntityToTableData();
		}

		public static ModelEntityToTableData CreateModelEntityToTableData(ModelEntityToTableData modelEntityToTable){
			return new ModelEntityToTableData(modelEntityToTable);
		}

		public static ModelEntityToTableData CreateModelEntityToTableData(UdmModelKey udmModel, UdmEntityKey udmEntity, int tableId, string tablePK){
			return new ModelEntityToTableData(udmModel, udmEntity, tableId, tablePK);
		}

		// Properties
		//
		public ModelEntityToTableKey Key {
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

		public int TableId {
			get {
				return Key.TableId;
			}
			set {
				Key.TableId = value;
			}
		}

		public string TablePK {
			get {
				return Key.TablePK;
			}
			set {
				Key.TablePK = value;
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
	}
}
