namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// A place in the item tree, given relative to a reference item. Two positions are equal when
	/// they name the same place; Undefined stands for no place.
	/// </summary>
	public class StructPosition
	{
		RefTypeEnum m_RefType;
		StructItem m_RefItem;

		StructPosition(RefTypeEnum refType, StructItem refItem)
		{
			m_RefType = refType;
			m_RefItem = refItem;
		}

		public RefTypeEnum RefType
		{
			get { return m_RefType; }
		}

		public StructItem RefItem
		{
			get { return m_RefItem; }
		}

		public static StructPosition Undefined() { return new StructPosition(RefTypeEnum.Undefined, null); }
		public static StructPosition Root() { return new StructPosition(RefTypeEnum.Root, null); }
		public static StructPosition FirstChildOf(StructItem item) { return new StructPosition(RefTypeEnum.FirstChildOf, item); }
		public static StructPosition LastChildOf(StructItem item) { return new StructPosition(RefTypeEnum.LastChildOf, item); }
		public static StructPosition After(StructItem item) { return new StructPosition(RefTypeEnum.After, item); }
		public static StructPosition Before(StructItem item) { return new StructPosition(RefTypeEnum.Before, item); }

		/// <summary>
		/// The item that would hold an item put at this position.
		/// </summary>
		public StructItem ParentItem
		{
			get
			{
				switch (m_RefType)
				{
					case RefTypeEnum.FirstChildOf:
					case RefTypeEnum.LastChildOf:
						return m_RefItem;
					case RefTypeEnum.After:
					case RefTypeEnum.Before:
						return m_RefItem.Parent;
					default:
						return null;
				}
			}
		}

		/// <summary>
		/// True when an item put here would be below <paramref name="item"/>.
		/// </summary>
		public bool IsDescendantOf(StructItem item)
		{
			StructItem parent = ParentItem;
			return parent != null && (parent == item || parent.IsDescendandOf(item));
		}

		public override bool Equals(object obj)
		{
			StructPosition other = obj as StructPosition;
			return other != null && other.m_RefType == m_RefType && other.m_RefItem == m_RefItem;
		}

		public override int GetHashCode()
		{
			return (int)m_RefType ^ (m_RefItem == null ? 0 : m_RefItem.GetHashCode());
		}

		public static bool operator ==(StructPosition a, StructPosition b)
		{
			return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
		}

		public static bool operator !=(StructPosition a, StructPosition b)
		{
			return !(a == b);
		}
	}
}
