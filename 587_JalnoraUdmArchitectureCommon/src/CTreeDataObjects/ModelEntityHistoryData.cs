using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTree;
using System;

namespace Jalnora.Udm.Architecture.Common.CTreeDataObjects
{
	/// <summary>
	/// One history entry of an entity in a model: the operation, its time and the version it left.
	/// </summary>
	[Serializable]
	public class ModelEntityHistoryData
	{
		#region Members

		protected Mode m_Mode;
		protected ModelEntityHistoryKey m_Key;
		protected HistoryOperation m_Operation;
		protected DateTime m_Timestamp;
		protected int m_EntityVersionId;
		#endregion Members

		#region Static Members

		public string KB { get { return this.Key.UdmModelKey.KB; } }
		#endregion Static Members

		#region Constructor's & Distructors's

		protected ModelEntityHistoryData()
		{
			m_Key = new ModelEntityHistoryKey();
			m_Mode = Mode.INSERT;
		}

		protected ModelEntityHistoryData(ModelEntityHistoryData data)
		{
			this.m_Key = new ModelEntityHistoryKey(data.Key);
			this.m_Operation = data.Operation;
			this.m_Timestamp = data.Timestamp;
			this.m_EntityVersionId = data.EntityVersionId;
			this.m_Mode = data.Mode;
		}

		protected ModelEntityHistoryData(UdmModelKey udmModel, UdmEntityKey udmEntity, int historyEntryId) : this()
		{
			this.m_Key = new ModelEntityHistoryKey(udmModel, udmEntity, historyEntryId);
		}

		public static ModelEntityHistoryData CreateModelEntityHistoryData()
		{
			return new ModelEntityHistoryData();
		}

		public static ModelEntityHistoryData CreateModelEntityHistoryData(ModelEntityHistoryData data)
		{
			return new ModelEntityHistoryData(data);
		}

		public static ModelEntityHistoryData CreateModelEntityHistoryData(UdmModelKey udmModel, UdmEntityKey udmEntity, int historyEntryId)
		{
			return new ModelEntityHistoryData(udmModel, udmEntity, historyEntryId);
		}
		#endregion Constructor's & Distructors's

		#region Properties

		public ModelEntityHistoryKey Key
		{
			get { return this.m_Key; }
			set { this.m_Key = value; }
		}

		public Mode Mode
		{
			get { return this.m_Mode; }
			set { this.m_Mode = value; }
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

		public HistoryOperation Operation
		{
			get { return this.m_Operation; }
			set { this.m_Operation = value; }
		}

		public DateTime Timestamp
		{
			get { return this.m_Timestamp; }
			set { this.m_Timestamp = value; }
		}

		public int EntityVersionId
		{
			get { return this.m_EntityVersionId; }
			set { this.m_EntityVersionId = value; }
		}
		#endregion Properties
	}
}
