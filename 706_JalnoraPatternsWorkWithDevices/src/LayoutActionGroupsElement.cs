/*
 * Holds the action group elements and forwards its own Parent layout element to each group as it
 * is added, so groups hang off the layout rather than off this collection. Parent must be assigned
 * before the first Add, otherwise the ItemAdded handler throws a PatternInstanceException.
 * ElementName starts as "<Unknown>" and can be set internally.
 */
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using System;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutActionGroupsElement : BaseCollection<LayoutActionGroupElement>
	{
		protected string m_ElementName;

		internal string ElementName
		{
			get { return m_ElementName; }
			set { m_ElementName = value; }
		}

		protected IDictionary<string, object> m_XProperties;


		internal LayoutActionGroupsElement()
		{
			Initialize();

		}

		private void Initialize()
		{
			m_ElementName = "<Unknown>";
			this.ItemAdded += new EventHandler<CollectionItemEventArgs<LayoutActionGroupElement>>(Collection_ItemAdded);
		}

		private LayoutElement m_Parent;
		public LayoutElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		private void Collection_ItemAdded(object sender, CollectionItemEventArgs<LayoutActionGroupElement> e)
		{
			if (this.Parent == null)
			{
				throw new PatternInstanceException("Parent of LayoutActionGroupsElement must be set before adding elements.");
			}
			e.Data.Parent = this.Parent;
		}

		public override string ToString()
		{
			return "Action Groups";
		}

	}
}
