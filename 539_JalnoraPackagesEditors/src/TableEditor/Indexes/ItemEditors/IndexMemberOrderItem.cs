/*
 * Holds the two sort orders an index member can use, ascending and descending, each pairing an
 * IndexOrder with a localized description. Callers share these fixed instances, and the lookups
 * map either an order or a displayed description back to its instance.
 */
namespace Jalnora.Packages.Editors.TableEditor.Indexes.ItemEditors
{
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.UI.Resources;

	internal sealed class IndexMemberOrderItem
	{
		private IndexOrder m_order;
		private string m_description;

		internal static readonly IndexMemberOrderItem Ascending = new IndexMemberOrderItem(IndexOrder.Ascending, Messages.AscendingOrderDescription);
		internal static readonly IndexMemberOrderItem Descending = new IndexMemberOrderItem(IndexOrder.Descending, Messages.DescendingOrderDescription);

		/// <summary>
		/// New members start ascending; this is the same instance as Ascending, so reference
		/// comparison with it works.
		/// </summary>
		internal static readonly IndexMemberOrderItem Default = Ascending;

		/// <summary>
		/// Both GetBy overloads scan this array in order and return the first match, or null when
		/// nothing matches.
		/// </summary>
		private static IndexMemberOrderItem[] m_items =
				new IndexMemberOrderItem[] { Ascending, Descending };

		internal static IndexMemberOrderItem GetBy(IndexOrder order)
		{
			for (int i = 0; i < m_items.Length; i++)
			{
				if (m_items[i].Order == order)
					return m_items[i];
			}
			return null;
		}

		internal static IndexMemberOrderItem GetBy(string description)
		{
			for (int i = 0; i < m_items.Length; i++)
			{
				// Exact, case-sensitive string equality, so only the unchanged localized
				// description text is found.
				if (m_items[i].Description == description)
					return m_items[i];
			}
			return null;
		}

		private IndexMemberOrderItem(IndexOrder order, string description)
		{
			m_order = order;
			m_description = description;
		}

		internal IndexOrder Order
		{
			get { return this.m_order; }
		}

		public string Description
		{
			get { return this.m_description; }
		}

		public override string ToString()
		{
			return this.m_description;
		}
	}
}
