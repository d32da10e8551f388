using Jalnora.Udm.Architecture.Common.CTreeKeys;
using System;

namespace Jalnora.Udm.Architecture.Common.CTreeDataObjects
{
	/// <summary>
	/// A reference, in a model, from one entity to another.
	/// </summary>
	[Serializable]
	public class ModelCrossReferenceData
	{
		#region Members

		protected Mode m_Mode;
		protected ModelCrossReferenceKey m_Key;
		protected int m_ReferenceType;
		#endregion Members

		#region Static Members

		public string KB { get { return this.Key.UdmModelKey.KB; } }
		#endregion Static Members

		#region Constructor's & Distructors's

		protected ModelCrossReferenceData()
		{
			m_Key = new ModelCrossReferenceKey();
			m_Mode = Mode.INSERT;
		}

		protected ModelCrossReferenceData(ModelCrossReferenceData data)
		{
			this.m_Key = new ModelCrossReferenceKey(data.Key);
			this.m_ReferenceType = data.ReferenceType;
			this.m_Mode = data.Mode;
		}

		protected ModelCrossReferenceData(UdmModelKey udmModel, UdmEntityKey toEntity, UdmEntityKey fromEntity, int linkType, int linkTypeDetailId) : this()
		{
			this.m_Key = new ModelCrossReferenceKey(udmModel, toEntity, fromEntity, linkType, linkTypeDetailId);
		}

		public static ModelCrossReferenceData CreateModelCrossReferenceData()
		{
			return new ModelCrossReferenceData();
		}

		public static ModelCrossReferenceData CreateModelCrossReferenceData(ModelCrossReferenceData data)
		{
			return new ModelCrossReferenceData(data);
		}

		public static ModelCrossReferenceData CreateModelCrossReferenceData(UdmModelKey udmModel, UdmEntityKey toEntity, UdmEntityKey fromEntity, int linkType, int linkTypeDetailId)
		{
			return new ModelCrossReferenceData(udmModel, toEntity, fromEntity, linkType, linkTypeDetailId);
		}
		#endregion Constructor's & Distructors's

		#region Properties

		public ModelCrossReferenceKey Key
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

		public UdmEntityKey ToEntityKey
		{
			get { return this.Key.ToEntityKey; }
			set { this.Key.ToEntityKey = value; }
		}

		public UdmEntityKey FromEntityKey
		{
			get { return this.Key.FromEntityKey; }
			set { this.Key.FromEntityKey = value; }
		}

		public int ReferenceType
		{
			get { return this.m_ReferenceType; }
			set { this.m_ReferenceType = value; }
		}
		#endregion Properties
	}
}
