/*
 * Holds one model record. UdmModelKey pairs a kb with an id, and the object adds a name, a type,
 * an optional parent key and a Mode. The parent is stored as a full key that may be null. ParentId
 * gives an integer view of it, in which a missing parent reads as 0. The factories wrap the
 * protected constructors.
 */
using System;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Udm.Architecture.Common.DataObjects {
	[Serializable]
	public class UdmModelData	{

		// Fields
		//
		protected Mode m_Mode;
		protected UdmModelKey m_Key;
		protected string m_Name;
		protected int m_Type;
		protected UdmModelKey m_ParentIdKey;

		public static UdmModelKey CreateKey(string kb, int id) {
			return new UdmModelKey(kb, id);
		}

		// Properties
		//
		public int ModelId {
			get {
				return Key.Id;
			}
		}

		public int ParentId {
			get {
				// A missing parent key reads as 0.
				if (ParentIdKey != null){
					return ParentIdKey.Id;
				}else{
					return 0;
				}
			}
			set {
				// If a parent key exists, its Id is overwritten even with 0, and the key stays. If
				// no parent key exists, a key is created only for a nonzero value. Example: on a
				// fresh object, ParentId = 0 leaves the key null. ParentId = 5 then creates
				// (KB,5), and a later ParentId = 0 keeps that key with Id 0.
				if (ParentIdKey != null){
					ParentIdKey.Id = value;
				}
				else if (value != 0){
					// Takes this model's KB as it is now, so set KB before ParentId. A later
					// change to KB does not reach this parent key.
					ParentIdKey = new UdmModelKey(KB, value);
				}
			}
		}

		// Methods
		//
		protected UdmModelData(){
			m_Key = new UdmModelKey();
			m_Mode = Mode.Append;
		}

		protected UdmModelData(UdmModelData udmModel){
			m_Key = new UdmModelKey(udmModel.Key);
			m_Name = udmModel.Name;
			m_Type = udmModel.Type;
			// The parent key is copied only when the source has one, so a source with no parent
			// gives a copy with no parent.
			if (udmModel.ParentIdKey != null){
				m_ParentIdKey = new UdmModelKey(udmModel.ParentIdKey);
			}
			m_Mode = udmModel.Mode;
		}

		protected UdmModelData(string kB) : this(){
			// this() has already created the key, so KB has an object to write into.
			KB = kB;
		}

		public static UdmModelData CreateUdmModelData(){
			return new UdmModelData();
		}

		public static UdmModelData CreateUdmModelData(UdmModelData udmModel){
			return new UdmModelData(udmModel);
		}

		public static UdmModelData CreateUdmModelData(string kB){
			return new UdmModelData(kB);
		}

		// Properties
		//
		public UdmModelKey Key {
			get {
				return m_Key;
			}
			set {
				m_Key = value;
			}
		}

		public string KB {
			get {
				return Key.KB;
			}
			set {
				Key.KB = value;
			}
		}

		public int Id {
			get {
				return Key.Id;
			}
			set {
				Key.Id = value;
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

		public string Name {
			get {
				return m_Name;
			}
			set {
				m_Name = value;
			}
		}

		public int Type {
			get {
				return m_Type;
			}
			set {
				m_Type = value;
			}
		}

		public UdmModelKey ParentIdKey {
			get {
				return m_ParentIdKey;
			}
			set {
				m_ParentIdKey = value;
			}
		}
	}
}
