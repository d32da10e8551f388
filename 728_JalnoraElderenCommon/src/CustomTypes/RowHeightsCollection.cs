using System;
using System.Linq;
using System.Collections.Generic;
using Jalnora.Common.Exceptions;
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Ordered list of row heights kept as text; a new row starts with an empty height.
	/// </summary>
	public class RowHeightsCollection
	{
		public List<string> Heights
		{
			get
			{
				return m_Heights;
			}
		}

		public RowHeightsCollection Clone()
		{
			RowHeightsCollection heightsCollection = new RowHeightsCollection();
			foreach (string height in Heights)
			{
				heightsCollection.Heights.Add(height);
			}
			return heightsCollection;
		}

		public override bool Equals(object obj)
		{
			if (base.Equals(obj))
			{
				return true;
			}
			RowHeightsCollection otherHeights = obj as RowHeightsCollection;
			if (otherHeights == null)
			{
				return false;
			}
			return Heights.SequenceEqual(otherHeights.Heights);
		}

		public override int GetHashCode()
		{
			return Heights.Aggregate(0, (hash, style) => hash ^ style.GetHashCode());
		}

		public void Insert(int index)
		{
			m_Heights.Insert(index, "");
		}

		public void Delete(int index)
		{
			// Indexes past the end are ignored; a negative index still throws from RemoveAt.
			if (index < m_Heights.Count)
			{
				m_Heights.RemoveAt(index);
			}
		}

		public void Move(int oldIndex, int newIndex)
		{
			// Out-of-range or equal indexes leave the list unchanged. Example: moving index 3 to 1
			// in A,B,C,D gives A,D,B,C.
			if (oldIndex >= 0 && newIndex >= 0 && oldIndex < m_Heights.Count && newIndex < m_Heights.Count && oldIndex != newIndex)
			{
				if (oldIndex > newIndex)
				{
					// Puts the element at oldIndex in newIndex, and shifts the elements between
					// newIndex (inclusive) and oldIndex (exclusive) down one position
					string temp = m_Heights[oldIndex];
					for (int i = oldIndex; i > newIndex; --i)
					{
						m_Heights[i] = m_Heights[i - 1];
					}
					m_Heights[newIndex] = temp;
				}
				else
				{
					// Puts the element at oldIndex in newIndex, and shifts the elements between
					// oldIndex (exclusive) and newIndex (inclusive) up one position
					string temp = m_Heights[oldIndex];
					for (int i = oldIndex; i < newIndex; ++i)
					{
						m_Heights[i] = m_Heights[i + 1];
					}
					m_Heights[newIndex] = temp;
				}
			}
		}
		private readonly List<string> m_Heights = new List<string>();
	}
}
