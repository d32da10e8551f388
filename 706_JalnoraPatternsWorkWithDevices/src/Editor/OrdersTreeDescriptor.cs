/*
 * Defines two concrete filter trees: one shows the "orders" and "breakBy" children of a grid
 * element, the other its "search" and "advanced" children. Each looks up its two elements through
 * the factory on first enumeration and caches them in fields, so later enumerations reuse the same
 * instances. A lookup that returned null is tried again on the next enumeration.
 */
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Resources;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class OrdersTreeDescriptor : FilterTreeDescriptor
	{
		private PatternInstanceElement m_Orders;
		private PatternInstanceElement m_BreakBy;

		public OrdersTreeDescriptor(PatternInstanceElement gridData) : base(gridData)
        {
        }

		/// <summary>
		/// Yields exactly two entries, in this order, even when a lookup returned null.
		/// </summary>
		protected override IEnumerable<PatternInstanceElement> GetRootChildren(IPatternElementFactory factory, PatternInstanceElement gridData)
		{
			if (m_Orders == null)
				m_Orders = factory.GetElementWeak(gridData, "orders");
			yield return m_Orders;
			if (m_BreakBy == null)
				m_BreakBy = factory.GetElementWeak(gridData, "breakBy");
			yield return m_BreakBy;
		}
	}

	public class SearchTreeDescriptor : FilterTreeDescriptor
	{
		private PatternInstanceElement m_Search;
		private PatternInstanceElement m_Advanced;

		public SearchTreeDescriptor(PatternInstanceElement gridData) : base(gridData) { }

		protected override IEnumerable<PatternInstanceElement> GetRootChildren(IPatternElementFactory factory, PatternInstanceElement gridData)
		{
			if (m_Search == null)
				m_Search = factory.GetElementWeak(gridData, "search");
			yield return m_Search;
			if (m_Advanced == null)
				m_Advanced = factory.GetElementWeak(gridData, "advanced");
			yield return m_Advanced;
		}
	}
}
