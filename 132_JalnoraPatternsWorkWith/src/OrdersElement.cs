// Written from its callers (no part holds it): the orders of a grid (TabElement, SelectionElement),
// whose NeedsChoice ActionElement reads to pass the chosen order to an export. In the style of
// ActionsElement.
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// The orders a grid can be sorted by; each added order takes this collection's parent.
	/// </summary>
	public class OrdersElement : BaseCollection<OrderElement>
	{
		protected string m_ElementName;
		private IWorkWithInstanceElement m_Parent;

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

		public IWorkWithInstanceElement Parent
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

		/// <summary>
		/// With more than one order the user chooses one (&amp;OrderedBy); with one or none there
		/// is nothing to choose.
		/// </summary>
		public bool NeedsChoice
		{
			get { return this.Count > 1; }
		}

		public OrderElement FindOrder(string name)
		{
			return this.Find(delegate(OrderElement order) { return order.Name == name; });
		}

		public override string ToString()
		{
			return "Orders";
		}
	}
}
