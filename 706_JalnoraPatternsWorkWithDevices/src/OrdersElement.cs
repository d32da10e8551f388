// Written from its callers (no part holds it): the orders of a grid's data (GridDataElement), which
// sets its Parent and ElementName and adds, finds, counts and indexes its orders, and
// WorkWithInstanceGenerator, which adds the default order. Each added order takes the grid data as
// its parent, as the other collections of this folder do.
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.WorkWithDevices
{
	/// <summary>
	/// The orders a grid's data can be sorted by.
	/// </summary>
	public class OrdersElement : BaseCollection<OrderElement>
	{
		private string m_ElementName;
		private GridDataElement m_Parent;

		public OrdersElement()
		{
			m_ElementName = "<Unknown>";
			base.ItemAdded += Collection_ItemAdded;
		}

		internal string ElementName
		{
			get { return m_ElementName; }
			set { m_ElementName = value; }
		}

		public GridDataElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		private void Collection_ItemAdded(object sender, CollectionItemEventArgs<OrderElement> e)
		{
			if (Parent == null)
				throw new PatternInstanceException("Parent of OrdersElement must be set before adding elements.");

			e.Data.Parent = Parent;
		}

		public override string ToString()
		{
			return "Orders";
		}
	}
}
