/*
 * Holds a named state entry for a kb. StateKey pairs a kb with a name. The object records a user
 * name, a Guid, an owner machine name, a root-operation flag, free-form additional info and a
 * Mode. Name and KB write through into the key, and the remaining fields are plain storage.
 * Instances are built through the static factories.
 */
using System;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Udm.Architecture.Common.DataObjects {
	[Serializable]
	public class StateData	{

		// Fields
		//
		protected Mode m_Mode;
		protected StateKey m_Key;
		protected string m_UserName;
		protected Guid m_Guid;
		protected string m_OwnerMachineName;
		protected bool m_IsRootOperation;
		protected string m_AdditionalInfo;

		/// <summary>
		/// Produces the same key shape that the (kB, name) constructor fills in through its
		/// setters.
		/// </summary>
		public static StateKey CreateKey(string kb, string stateName) {
			return new StateKey(kb, stateName);
		}

		// Methods
		//
		protected StateData(){
			m_Key = new StateKey();
			m_Mode = Mode.Append;
		}

		protected StateData(StateData state){
			// The key is rebuilt through its own constructor, then every other field and Mode are
			// copied.
			m_Key = new StateKey(state.Key);
			m_UserName = state.UserName;
			m_Guid = state.Guid;
			m_OwnerMachineName = state.OwnerMachineName;
			m_IsRootOperation = state.IsRootOperation;
			m_AdditionalInfo = state.AdditionalInfo;
			m_Mode = state.Mode;
		}

		protected StateData(string kB, string name) : this(){
			// this() has already created the StateKey, so both setters have a key to write into.
			Name = name;
			KB = kB;
		}

		public static StateData CreateStateData(){
			return new StateData();
		}

		public static StateData CreateStateData(StateData state){
			return new StateData(state);
		}

		public static StateData CreateStateData(string kB, string name){
			return new StateData(kB, name);
		}

		// Properties
		//
		public StateKey Key {
			get {
				return m_Key;
			}
			set {
				m_Key = value;
			}
		}

		public string Name {
			get {
				return Key.Name;
			}
			set {
				Key.Name = value;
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

		public Mode Mode {
			get {
				return m_Mode;
			}
			set {
				m_Mode = value;
			}
		}

		public string UserName {
			get {
				return m_UserName;
			}
			set {
				m_UserName = value;
			}
		}

		public Guid Guid {
			get {
				return m_Guid;
			}
			set {
				m_Guid = value;
			}
		}

		public string OwnerMachineName {
			get {
				return m_OwnerMachineName;
			}
			set {
				m_OwnerMachineName = value;
			}
		}

		public bool IsRootOperation {
			get {
				return m_IsRootOperation;
			}
			set {
				m_IsRootOperation = value;
			}
		}

		public string AdditionalInfo {
			get {
				return m_AdditionalInfo;
			}
			set {
				m_AdditionalInfo = value;
			}
		}
	}
}
