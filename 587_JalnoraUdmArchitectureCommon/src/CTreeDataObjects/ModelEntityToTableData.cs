/*
 * Links a model entity to a table row through a composite key of model, entity, table id and table
 * primary key text, plus a Mode that starts at INSERT. All identifying values live only in the
 * key, and the properties below pass reads and writes straight through to it. The constructors are
 * protected, so objects are built through the static CreateModelEntityToTableData overloads.
 */
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using System;

namespace Jalnora.Udm.Architecture.Common.CTreeDataObjects
{
	[Serializable]
	public class ModelEntityToTableData
	{
		#region Members

		protected Mode m_Mode;
		protected ModelEntityToTableKey m_Key;

		#endregion Members

		#region Static Members

		/// <summary>
		/// Example: ("K", 3, 5, 9, 11, "A1") yields model key (K, 3), an entity key of type (K, 5)
		/// with id 9, table 11 and primary key text "A1". The same kb goes into both the model key
		/// and the entity type key.
		/// </summary>
		public static ModelEntityToTableKey CreateKey(string kb, int modelId, int entityTypeId, int entityId, int tableId, string tablePK)
		{
			return new ModelEntityToTableKey(new UdmModelKey(kb, modelId), new UdmEntityKey(new EntityTypeKey(kb, entityTypeId), entityId), tableId, tablePK);
		}
		/// <summary>
		/// Read-only shortcuts into the key. They throw NullReferenceException if Key has been set
		/// to null.
		/// </summary>
		public string KB { get { return this.Key.UdmModelKey.KB; } }
		public int ModelId { get { return this.Key.ModelId; } }
		public int EntityTypeId { get { return this.Key.EntityTypeId; } }
		public int EntityId { get { return this.Key.EntityId; } }
		#endregion Static Members

		#region Constructor's & Distructors's

		protected ModelEntityToTableData()
		{
			m_Key = new ModelEntityToTableKey();
			m_Mode = Mode.INSERT;
		}

		protected ModelEntityToTableData(ModelEntityToTableData modelEntityToTable)
		{
			// The copy gets a fresh key object built from the source key and keeps the source's
			// Mode.
			this.m_Key = new ModelEntityToTableKey(modelEntityToTable.Key);
			this.m_Mode = modelEntityToTable.Mode;
		}

		/// <summary>
		/// this() runs first, so m_Key exists before the setters below write into it.
		/// </summary>
		protected ModelEntityToTableData(UdmModelKey udmModel, UdmEntityKey udmEntity, int tableId, string tablePK) : this()
		{
			this.UdmModelKey = udmModel;
			this.UdmEntityKey = udmEntity;
			this.TableId = tableId;
			this.TablePK = tablePK;
		}

		public static ModelEntityToTableData CreateModelEntityToTableData()
		{
			return new ModelEntityToTableData();
		}

		public static ModelEntityToTableData CreateModelEntityToTableData(ModelEntityToTableData modelEntityToTable)
		{
			return new ModelEntityToTableData(modelEntityToTable);
		}

		public static ModelEntityToTableData CreateModelEntityToTableData(UdmModelKey udmModel, UdmEntityKey udmEntity, int tableId, string tablePK)
		{
			return new ModelEntityToTableData(udmModel, udmEntity, tableId, tablePK);
		}
		#endregion Constructor's & Distructors's

		#region Properties

		public ModelEntityToTableKey Key
		{
			get { return this.m_Key; }
			set { this.m_Key = value; }
		}

		public UdmModelKey UdmModelKey
		{
			get { return this.Key.UdmModelKey; }
			set { this.Key.UdmModelKey = value; }
		}

		public UdmEntityKey UdmEntityKey
		{
			get { return this.Key.UdmEntityKey; }
			set { this.Key.UdmEntityKey = value; }
		}

		public int TableId
		{
			get { return this.Key.TableId; }
			set { this.Key.TableId = value; }
		}

		public string TablePK
		{
			get { return this.Key.TablePK; }
			set { this.Key.TablePK = value; }
		}

		public Mode Mode
		{
			get { return this.m_Mode; }
			set { this.m_Mode = value; }
		}
		#endregion Properties
	}
}
