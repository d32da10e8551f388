/*
 * Records the order of an element's children as the last key of each child's path, and reorders
 * the children to a new key order only when that change can be matched against the current
 * children. GetOrderToApply compares the old order, the new order and the current one, first as
 * given and then restricted to keys still present. ChangeChildrenOrder rebuilds Children only when
 * every key maps to exactly one child; otherwise it leaves them untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Definition;

namespace Jalnora.Packages.Patterns.Engine
{
	internal static class ElementOrderHelper
	{
		internal class Order
		{
			private string m_KeyOrderString;

			public Order(IEnumerable<string> keyOrder)
			{
				this.KeyOrder = new List<string>(keyOrder);
			}

			public List<string> KeyOrder { get; private set; }

			public Order SelectPresentIn(Order presentIn)
			{
				var newOrder = new Order(this.KeyOrder);

				newOrder.KeyOrder.RemoveAll(i => !presentIn.KeyOrder.Contains(i));

				return newOrder;
			}

			/// <summary>
			/// The text is built once and cached. For example, keys [a, b] give "1) a" and "2) b"
			/// on separate lines.
			/// </summary>
			public override string ToString()
			{
				if (m_KeyOrderString == null)
				{
					m_KeyOrderString = string.Join(Environment.NewLine,
						this.KeyOrder
							.Select((k, i) => (i + 1).ToString() + ") " + k)
							.ToArray());
				}

				return m_KeyOrderString;
			}

			/// <summary>
			/// Orders compare through that text, so two orders are equal when they hold the same
			/// keys in the same sequence.
			/// </summary>
			public override bool Equals(object obj)
			{
				return obj is Order && this.ToString().Equals(obj.ToString());
			}

			public override int GetHashCode()
			{
				return this.ToString().GetHashCode();
			}
		}

		public static Order GetChildrenOrder(PatternInstanceElement element)
		{
			return new Order(element.Children.Select(c => c.BuildPathList(true).Last()));
		}

		public static void ChangeChildrenOrder(PatternInstanceElement element, Order oldOrder, Order newOrder)
		{
			var order = GetOrderToApply(element, oldOrder, newOrder);

			if (order == null) return;

			// Reorders only when the key count matches the child count and every key resolves to a
			// child; any mismatch leaves the list as it is.
			if (order.KeyOrder.Count != element.Children.Count) return;

			var orderAssignment = new List<KeyValuePair<string, PatternInstanceElement>>();

			order.KeyOrder.ForEach(k =>
				{
					var el = element.SelectSingleElement(k);

					if (el == null) return;

					orderAssignment.Add(new KeyValuePair<string, PatternInstanceElement>(k, el));
				});

			if (orderAssignment.Count != element.Children.Count || orderAssignment.Count != order.KeyOrder.Count)
				return;

			element.Children.Clear();

			orderAssignment.ForEach(i => element.Children.Add(i.Value));
		}

		private static Order GetOrderToApply(PatternInstanceElement element, Order from, Order to)
		{
			if (from.Equals(to))
			{
				return null;
			}

			var currentOrder = GetChildrenOrder(element);
			
			if(to.Equals(currentOrder))
			{
				return null;
			}

			if (from.Equals(currentOrder))
			{
				return to;
			}

			// Drops keys no longer among the children and retries the comparison. For example,
			// from [a,b,c], to [c,a,b] and current [a,c] give from [a,c], which equals current, so
			// [c,a] is applied.
			from = from.SelectPresentIn(currentOrder);
			to = to.SelectPresentIn(currentOrder);

			if (to.Equals(currentOrder))
			{
				return null;
			}

			if (from.Equals(currentOrder))
			{
				return to;
			}

			return null;
		}
	}
}
