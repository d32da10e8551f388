using Jalnora.Udm.Architecture.Common.CTreeKeys;
using System;

namespace Jalnora.Udm.Architecture.Common.CTreeDataObjects
{
	/// <summary>
	/// The value of one property of an entity in a model.
	/// </summary>
	[Serializable]
	public class EntityPropertyData
	{
		#region Members

		protected Mode m_Mode;
		protected EntityPropertyKey m_Key;
		protected string m_PropertyValue;
		#endregion Members

		#region Static Members

		public string KB { get { return this.Key.UdmModelKey.KB; } }
		#endregion Static Members

		#region Constructor's & Distructors's

		protected EntityPropertyData()
		{
			m_Key = new EntityPropertyKey();
			m_Mode = Mode.INSERT;
		}

		protected EntityPropertyData(EntityPropertyData data)
		{
			this.m_Key = new EntityPropertyKey(data.Key);
			this.m_PropertyValue = data.PropertyValue;
			this.m_Mode = data.Mode;
		}

		protected EntityPropertyData(UdmModelKey udmModel, UdmEntityKey udmEntity, int propertyId) : this()
		{
			this.m_Key = new EntityPropertyKey(udmModel, udmEntity, propertyId);
		}

		public static EntityPropertyData CreateEntityPropertyData()
		{
			return new EntityPropertyData();
		}

		public static EntityPropertyData CreateEntityPropertyData(EntityPropertyData data)
		{
			return new EntityPropertyData(data);
		}

		public static EntityPropertyData CreateEntityPropertyData(UdmModelKey udmModel, UdmEntityKey udmEntity, int propertyId)
		{
			return new EntityPropertyData(udmModel, udmEntity, propertyId);
		}
		#endregion Constructor's & Distructors's

		#region Properties

		public EntityPropertyKey Key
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

		public string PropertyValue
		{
			get { return this.m_PropertyValue; }
			set { this.m_PropertyValue = value; }
		}
		#endregion Properties
	}
}
