/*
 * Dictionary of form definitions keyed by form class id that runs hooks on access. Every path that
 * hands out a value (TryGetValue, the indexer getter, Values and enumeration) first runs OnRead,
 * which applies defaults unless SupressFormRead is locked; ContainsKey, Keys, Contains and CopyTo
 * skip it. Both Add overloads and the indexer setter run OnAdded, while Remove and Clear only
 * touch the inner dictionary.
 */
using System.Collections;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	public class FormDefinitionDictionary : IDictionary<int, FormDefinition>
	{
		readonly IDictionary<int, FormDefinition> m_Data = new Dictionary<int,FormDefinition>();
		readonly StackedFlag m_SupressFormRead = new StackedFlag();

		internal StackedFlag SupressFormRead
		{
			get { return m_SupressFormRead; }
		}

		internal void CheckDefault()
		{
			foreach (FormDefinition def in m_Data.Values)
			{
				if (def.IsDefault)
					def.Default.CalculateDefault();
			}
		}

		/// <summary>
		/// Acts only on Transaction objects: when the default has no gx provider data, it is seeded
		/// with a file name built from the form class type, so FormType.Text gives
		/// TrnDefaultTextForm.dkt, between PreserveDefaultLock and PreserveDefaultUnlock.
		/// </summary>
		void OnAdded(int key, FormDefinition value)
		{
			if (value.KBObject is Transaction)
			{
				FormClass formClass = FormClassManager.Get(value.Model, key);
				if (string.IsNullOrEmpty(value.Default.GetProviderData("gx")))
				{
					value.Default.PreserveDefaultLock();
					value.Default.SetProviderData("gx", GetDefaultData(formClass.Type));
					value.Default.PreserveDefaultUnlock();					
				}
			}
		}

		internal void AfterSavePart()
		{
			foreach (FormDefinition def in m_Data.Values)
				def.AfterSavePart();
		}

		static string GetDefaultData(FormType formType)
		{
			return "TrnDefault" + formType.ToString() + "Form.dkt";
		}

		void OnRead(FormDefinition value)
		{
			if (m_SupressFormRead.Locked)
				return;
			
			// Defaults are applied for real only when the object is not refreshing defaults and
			// neither the object's default nor the part is in RO mode; otherwise ApplyDefault is
			// still called, with false.
			bool applyDefault = !value.KBObject.Flags.RefreshingDefaults &&
				value.KBObject.Default.EntityMode != Jalnora.Common.Mode.RO &&
				value.Default.Part.Mode != Jalnora.Common.Mode.RO;

			value.ApplyDefault(applyDefault);
		}
		#region IDictionary<int,FormDefinition> Members

		public void Add(int key, FormDefinition value)
		{
			m_Data.Add(key, value);
			OnAdded(key, value);
		}

		public bool ContainsKey(int key)
		{
			return m_Data.ContainsKey(key);
		}

		public ICollection<int> Keys
		{
			get { return m_Data.Keys; }
		}

		public bool Remove(int key)
		{
			return m_Data.Remove(key);
		}

		public bool TryGetValue(int key, out FormDefinition value)
		{
			if(m_Data.TryGetValue(key, out value))
			{
				OnRead(value);
				return true;
			}

			return false;
		}

		public ICollection<FormDefinition> Values
		{
			get
			{
				foreach (FormDefinition val in m_Data.Values)
					OnRead(val);
				return m_Data.Values;
			}
		}

		public FormDefinition this[int key]
		{
			get
			{
				// A missing key throws KeyNotFoundException from this first lookup, before OnRead
				// runs.
				OnRead(m_Data[key]);
				return m_Data[key];
			}
			set
			{
				m_Data[key] = value;
				OnAdded(key, value);
			}
		}

		#endregion

		#region ICollection<KeyValuePair<int,FormDefinition>> Members

		public void Add(KeyValuePair<int, FormDefinition> item)
		{
			m_Data.Add(item);
			OnAdded(item.Key, item.Value);
		}

		public void Clear()
		{
			m_Data.Clear();
		}

		public bool Contains(KeyValuePair<int, FormDefinition> item)
		{
			return m_Data.Contains(item);
		}

		public void CopyTo(KeyValuePair<int, FormDefinition>[] array, int arrayIndex)
		{
			m_Data.CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get { return m_Data.Count; }
		}

		public bool IsReadOnly
		{
			get { return m_Data.IsReadOnly; }
		}

		public bool Remove(KeyValuePair<int, FormDefinition> item)
		{
			return m_Data.Remove(item);
		}

		#endregion

		#region IEnumerable<KeyValuePair<int,FormDefinition>> Members

		public IEnumerator<KeyValuePair<int, FormDefinition>> GetEnumerator()
		{
			// OnRead runs lazily, for each pair as the caller advances, not for the whole
			// dictionary up front.
			foreach (KeyValuePair<int, FormDefinition> val in m_Data)
			{
				OnRead(val.Value);
				yield return val;
			}
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion
	}
}
