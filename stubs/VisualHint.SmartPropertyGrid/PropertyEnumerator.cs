// Stand-in for VisualHint.SmartPropertyGrid.PropertyEnumerator (VisualHint.SmartPropertyGrid.dll): a position
// among sibling rows of the grid; past the last sibling its Property is null (the right bound).
using System.Collections.Generic;
using System.Linq;

namespace VisualHint.SmartPropertyGrid
{
	public class PropertyEnumerator
	{
		readonly IList<Property> m_siblings;
		readonly Property m_parent;
		int m_index;

		internal PropertyEnumerator(IList<Property> siblings, Property parent, int index)
		{
			m_siblings = siblings;
			m_parent = parent;
			m_index = index;
		}

		internal static PropertyEnumerator At(Property property, IList<Property> roots)
		{
			IList<Property> siblings = property.ParentProperty != null ? property.ParentProperty.Children : roots;
			return new PropertyEnumerator(siblings, property.ParentProperty, siblings.IndexOf(property));
		}

		internal IList<Property> Roots { get; set; }

		public Property Property
		{
			get { return m_index >= 0 && m_index < m_siblings.Count ? m_siblings[m_index] : null; }
		}

		public int Count { get { return m_siblings.Count; } }

		public PropertyEnumerator Children
		{
			get
			{
				Property p = Property;
				return new PropertyEnumerator(p != null ? p.Children : new List<Property>(), p, 0) { Roots = Roots };
			}
		}

		public PropertyEnumerator Parent
		{
			get
			{
				if (m_parent == null)
					return new PropertyEnumerator(new List<Property>(), null, 0) { Roots = Roots };
				IList<Property> siblings = m_parent.ParentProperty != null ? m_parent.ParentProperty.Children : (Roots ?? new List<Property> { m_parent });
				return new PropertyEnumerator(siblings, m_parent.ParentProperty, siblings.IndexOf(m_parent)) { Roots = Roots };
			}
		}

		public bool HasParent()
		{
			return m_parent != null;
		}

		public PropertyEnumerator RightBound
		{
			get { return new PropertyEnumerator(m_siblings, m_parent, m_siblings.Count) { Roots = Roots }; }
		}

		public PropertyEnumerator MoveNext()
		{
			if (m_index < m_siblings.Count)
				m_index++;
			return this;
		}

		public PropertyEnumerator MoveFirst()
		{
			m_index = 0;
			return this;
		}

		public PropertyEnumerator GetSiblingEnumerator()
		{
			return new PropertyEnumerator(m_siblings, m_parent, m_index) { Roots = Roots };
		}

		/// <summary>The visible siblings only, from the first one.</summary>
		public PropertyEnumerator GetVisibleSiblingEnumerator()
		{
			return new PropertyEnumerator(m_siblings.Where(p => p.Visible).ToList(), m_parent, 0) { Roots = Roots };
		}

		/// <summary>This row, as a position the grid can select.</summary>
		public PropertyEnumerator GetVisibleDeepEnumerator()
		{
			return GetSiblingEnumerator();
		}

		public override bool Equals(object obj)
		{
			PropertyEnumerator other = obj as PropertyEnumerator;
			if (ReferenceEquals(other, null))
				return false;
			Property p = Property;
			return p != null ? p == other.Property : other.Property == null && m_siblings == other.m_siblings;
		}

		public override int GetHashCode()
		{
			Property p = Property;
			return p != null ? p.GetHashCode() : m_siblings.GetHashCode();
		}

		public static bool operator ==(PropertyEnumerator a, PropertyEnumerator b)
		{
			return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
		}

		public static bool operator !=(PropertyEnumerator a, PropertyEnumerator b)
		{
			return !(a == b);
		}
	}
}
