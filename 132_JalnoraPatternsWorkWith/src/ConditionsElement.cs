/*
 * Keeps the conditions of one filter and gives each added condition the collection's parent filter
 * through the base collection's ItemAdded event, so Parent must be assigned before anything is
 * added. FindCondition looks a condition up by exact equality on its Value.
 */
using System;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.WorkWith
{
	public class ConditionsElement : BaseCollection<ConditionElement>
	{
		//_PU
		protected string m_ElementName;
		protected System.Collections.Generic.IDictionary<string, object> m_XProperties;

		//non serializable attributes
		private FilterElement m_Parent;

		internal ConditionsElement()
		{
			Initialize();
		}

		/// <summary>
		/// Subscribes once per collection; the handler reads Parent at each add, not at
		/// construction, so a parent set later still reaches items added afterwards.
		/// </summary>
		private void Initialize()
		{
			m_ElementName = "<Unknown>";

			//when a new ConditionElement is added, we must set its parent
			base.ItemAdded += Collection_ItemAdded;
		}
		internal string ElementName
		{
			get { return m_ElementName; }
			set { m_ElementName = value; }
		}
		public FilterElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}
		private void Collection_ItemAdded(object sender, CollectionItemEventArgs<ConditionElement> e)
		{
			if (this.Parent == null)
			{
				throw new PatternInstanceException("Parent of ConditionsElement must be set before adding elements.");
			}

			e.Data.Parent = this.Parent;
		}
		/// <summary>
		/// Uses string ==, so the match is ordinal and case-sensitive, and a null value matches
		/// only conditions whose Value is null.
		/// </summary>
		public ConditionElement FindCondition(String value)
		{
			return this.Find((ConditionElement conditionItem) =>
			{
				return conditionItem.Value == value;
			});
		}
		public override string ToString()
		{
			return "Conditions";
		}
	}
}
