using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// The child items of an item; adding one makes the owner its parent.
	/// </summary>
	public class StructItemCollection : IEnumerable<StructItem>
	{
		StructItem m_Owner;
		List<StructItem> m_Items = new List<StructItem>();

		public StructItemCollection(StructItem owner)
		{
			m_Owner = owner;
		}

		public int Count
		{
			get { return m_Items.Count; }
		}

		public StructItem this[int index]
		{
			get { return m_Items[index]; }
		}

		public int IndexOf(StructItem item)
		{
			return m_Items.IndexOf(item);
		}

		public bool Contains(StructItem item)
		{
			return m_Items.Contains(item);
		}

		public void Add(StructItem item)
		{
			Insert(m_Items.Count, item);
		}

		public void Insert(int index, StructItem item)
		{
			m_Items.Insert(index, item);
			item.Parent = m_Owner;
		}

		/// <summary>
		/// Puts the item where the position says (FirstChildOf, LastChildOf, After or Before a child).
		/// </summary>
		public void InsertAt(StructPosition position, StructItem item)
		{
			int index;
			switch (position.RefType)
			{
				case RefTypeEnum.FirstChildOf:
					index = 0;
					break;
				case RefTypeEnum.After:
					index = m_Items.IndexOf(position.RefItem) + 1;
					break;
				case RefTypeEnum.Before:
					index = m_Items.IndexOf(position.RefItem);
					break;
				default:
					index = m_Items.Count;
					break;
			}
			Insert(index, item);
		}

		public void Remove(StructItem item)
		{
			if (m_Items.Remove(item))
				item.Parent = null;
		}

		public IEnumerator<StructItem> GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
