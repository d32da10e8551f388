/*
 * Keeps an ordered list of ElementStyle entries, such as column or row sizes, and supports
 * cloning, inserting defaults, deleting and moving entries by index. Equality compares the styles
 * in order through ElementStyle.Equals.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class TableStyleCollection
	{
		public List<ElementStyle> Styles
		{
			get { return m_Elements; }
		}

		/// <summary>
		/// Each style is copied into a new ElementStyle, so changes to the copy's entries do not
		/// reach the original.
		/// </summary>
		public TableStyleCollection Clone()
		{
			TableStyleCollection ret = new TableStyleCollection();

			foreach (var style in Styles)
			{
				ret.Styles.Add(new ElementStyle { Value = style.Value, Unit = style.Unit });
			}

			return ret;
		}

		#region equality
		public override bool Equals(object obj)
		{
			if (base.Equals(obj))
				return true;

			TableStyleCollection other = (obj as TableStyleCollection);
			if (other == null)
				return false;

			return System.Linq.Enumerable.SequenceEqual(Styles, other.Styles);
		}

		public override int GetHashCode()
		{
			// XOR makes the hash independent of order, and equal pairs cancel out: two identical
			// styles together hash to 0.
			return System.Linq.Enumerable.Aggregate<ElementStyle, int>(Styles, 0, (hash, style) => hash ^ style.GetHashCode());
		}
		#endregion

		public void Insert(int index)
		{
			// Every inserted slot refers to the one shared StylePlatformDefault instance.
			m_Elements.Insert(index, ElementStyle.StylePlatformDefault);
		}

		public void Delete(int index)
		{
			// An index at or past Count is ignored; a negative index is passed on to RemoveAt,
			// which throws.
			if (index < m_Elements.Count)
				m_Elements.RemoveAt(index);
		}

		/// <summary>
		/// Shifts the entries between the two positions by one step, so the element lands at
		/// newIndex. For example, Move(3, 1) on [a,b,c,d] gives [a,d,b,c]. Out-of-range or equal
		/// indices leave the list unchanged.
		/// </summary>
		public void Move(int oldIndex, int newIndex)
		{
			if (oldIndex >= 0 && newIndex >= 0 && oldIndex < m_Elements.Count && newIndex < m_Elements.Count && oldIndex != newIndex)
			{
				if (oldIndex > newIndex)
				{
					var temp = m_Elements[oldIndex];
					for (int i = oldIndex; i > newIndex; i--)
					{
						m_Elements[i] = m_Elements[i - 1];
					}

					m_Elements[newIndex] = temp;
				}
				else
				{
					var temp = m_Elements[oldIndex];
					for (int i = oldIndex; i < newIndex; i++)
					{
						m_Elements[i] = m_Elements[i + 1];
					}

					m_Elements[newIndex] = temp;
				}
			}
		}

		private readonly List<ElementStyle> m_Elements = new List<ElementStyle>();
	}
}
