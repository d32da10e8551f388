/*
 * Holds one model: a key of KB and id, a name, an int type, an optional parent model key and a
 * Mode that starts at INSERT. KB and Id are read and written through the key. The constructors are
 * protected, so callers use the CreateUdmModelData overloads.
 */
using System;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.CTreeKeys;

namespace Jalnora.Udm.Architecture.Common.CTreeDataObjects
{
	[Serializable]
	public class UdmModelData
	{
		#region Members

		protected Mode m_Mode;
		protected UdmModelKey m_Key;

		protected string m_Name;
		protected int m_Type;
		protected UdmModelKey m_ParentIdKey;
		#endregion Members

		#region Static Members

		public static UdmModelKey CreateKey(string kb, int id)
		{
			return new UdmModelKey(kb, id);
		}
		public int ModelId { get { return this.Key.Id; } }
		/// <summary>
		/// Reading gives 0 when there is no parent key. Writing needs ParentIdKey set first, or it
		/// throws NullReferenceException. Example: a null ParentIdKey reads 0, and ParentIdKey (K,
		/// 4) reads 4.
		/// </summary>
		public int ParentId { get { return (this.ParentIdKey == null) ? 0 : this.ParentIdKey.Id; } set { this.ParentIdKey.Id = value; } }
		#endregion Static Members

		#region Constructor's & Distructors's

		protected UdmModelData()
		{
			m_Key = new UdmModelKey();
			m_Mode = Mode.INSERT;
		}

		protected UdmModelData(UdmModelData udmModel)
		{
			this.m_Key = new UdmModelKey(udmModel.Key);
			this.m_Name = udmModel.Name;
			this.m_Type = udmModel.Type;
			// A missing parent stays null in the copy instead of becoming an empty key, so
			// ParentId still reads 0.
			if (udmModel.ParentIdKey != null)
				this.m_ParentIdKey = new UdmModelKey(udmModel.ParentIdKey);

			this.m_Mode = udmModel.Mode;
		}

		/// <summary>
		/// this() creates the key that the KB setter writes into.
		/// </summary>
		protected UdmModelData(string kB) : this()
		{
			this.KB = kB;
		}

		public static UdmModelData CreateUdmModelData()
		{
			return new UdmModelData();
		}

		public static UdmModelData CreateUdmModelData(UdmModelData udmModel)
		{
			return new UdmModelData(udmModel);
		}

		public static UdmModelData CreateUdmModelData(string kB)
		{
			return new UdmModelData(kB);
		}
		#endregion Constructor's & Distructors's

		#region Properties

		public UdmModelKey Key
		{
			get { return this.m_Key; }
			set { this.m_Key = value; }
		}

		public string KB
		{
			get { return this.Key.KB; }
			set { this.Key.KB = value; }
		}

		public int Id
		{
			get { return this.Key.Id; }
			set { this.Key.Id = value; }
		}

		public Mode Mode
		{
			get { return this.m_Mode; }
			set { this.m_Mode = value; }
		}

		public string Name
		{
			get { return this.m_Name; }
			set { this.m_Name = value; }
		}

		public int Type
		{
			get { return this.m_Type; }
			set { this.m_Type = value; }
		}

		public UdmModelKey ParentIdKey
		{
			get { return this.m_ParentIdKey; }
			set { this.m_ParentIdKey = value; }
		}
		#endregion Properties
	}
}
