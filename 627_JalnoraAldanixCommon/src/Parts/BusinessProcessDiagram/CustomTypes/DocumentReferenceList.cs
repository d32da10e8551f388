/*
 * A generic list of document references backed by a private List. Add, Insert, AddRange and the
 * collection constructor all skip an item already present by Equals. Since DocumentReference
 * compares by referenced document, a second wrapper of the same document is silently ignored. The
 * indexer setter writes without that check. GetReferences gathers the entity references of all
 * items into one eagerly built list.
 */
using System;
using Jalnora.Common.Properties;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using System.ComponentModel;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[Serializable]
	[CustomPropertyFeel(Suggest = false)]
	public class DocumentReferenceList<TDocRef> : IList<TDocRef>, IHasEntityReferences where TDocRef : DocumentReference
	{
		/// <summary>
		/// Holds the items in order; every list member reads or writes it directly.
		/// </summary>
		private readonly List<TDocRef> m_Data;

		#region Constructors

		public DocumentReferenceList()
		{
			m_Data = new List<TDocRef>();
		}

		/// <summary>
		/// Goes through Add, so duplicates in the source collection are dropped.
		/// </summary>
		public DocumentReferenceList(IEnumerable<TDocRef> collection) : this()
		{
			AddRange(collection);
		}

		public void AddRange(IEnumerable<TDocRef> collection)
		{
			foreach (TDocRef item in collection)
			{
				Add(item);
			}
		}
		#endregion

		#region IHasEntityReferences Members

		/// <summary>
		/// Builds the whole list before returning, so later changes to the items do not affect the
		/// result.
		/// </summary>
		public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			List<EntityReferenceTo> entityReferences = new List<EntityReferenceTo>();

			foreach (TDocRef doc in this)
			{
				entityReferences.AddRange(doc.GetReferences(context));
			}
			return entityReferences;
		}
		#endregion

		#region IList<TDocRef> de list

		public int IndexOf(TDocRef item)
		{
			return m_Data.IndexOf(item);
		}

		/// <summary>
		/// A duplicate item is ignored rather than inserted, so Count can stay the same after this
		/// call.
		/// </summary>
		public void Insert(int index, TDocRef item)
		{
			if (!m_Data.Contains(item))
			{
				m_Data.Insert(index, item);
			}
		}

		public void RemoveAt(int index)
		{
			m_Data.RemoveAt(index);
		}

		public TDocRef this[int index]
		{
			get
			{
				return m_Data[index];
			}
			set
			{
				// Replaces the item without the duplicate check that Add and Insert apply.
				m_Data[index] = value;
			}
		}

		/// <summary>
		/// Returns without change when an equal item is already present.
		/// </summary>
		public void Add(TDocRef item)
		{
			if (!m_Data.Contains(item))
			{
				m_Data.Add(item);
			}
		}

		public void Clear()
		{
			m_Data.Clear();
		}

		public bool Contains(TDocRef item)
		{
			return m_Data.Contains(item);
		}

		public void CopyTo(TDocRef[] array, int arrayIndex)
		{
			m_Data.CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get { return m_Data.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public bool Remove(TDocRef item)
		{
			return m_Data.Remove(item);
		}

		public IEnumerator<TDocRef> GetEnumerator()
		{
			return m_Data.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return m_Data.GetEnumerator();
		}

		IEnumerator<TDocRef> IEnumerable<TDocRef>.GetEnumerator()
		{
			return m_Data.GetEnumerator();
		}
		
		#endregion
	}
}
