/*
 * Groups FlowElement items in a collection whose items inherit the owner's parent. On each
 * addition the ItemAdded handler copies this collection's Parent onto the new item, and it refuses
 * the add when no Parent is set yet. Parent must therefore be assigned before any item is added.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Diagnostics;

namespace Elderen.Patterns.Conversational
{
	public class CompositeElement : BaseCollection<FlowElement>
	{
        internal CompositeElement()
		{
			Initialize();
		}

        protected string m_ElementName;
        protected IDictionary<string, Object> m_XProperties;

		private void Initialize()
		{
            m_ElementName = "<Unknown>";

			// Subscribes once per instance, from the constructor. A new item's Parent becomes this
			// collection's Parent, not the collection itself.
			ItemAdded += new EventHandler<CollectionItemEventArgs<FlowElement>>(Collection_ItemAdded);
		}

		internal string ElementName
		{
			get	{ return m_ElementName; }
            set { m_ElementName = value; }
		}

        private FlowElement m_Parent;
        public FlowElement Parent
        {
            get { return m_Parent; }
            internal set { m_Parent = value; }
        }

        private void Collection_ItemAdded(object sender, CollectionItemEventArgs<FlowElement> e)
		{
			if (Parent == null)
			{
				throw new PatternInstanceException("Parent of CompositeElement must be set before adding elements.");
			}
			e.Data.Parent = Parent;
		}

        #region Object Overrides

        public override string ToString()
        {
            return "Composite";
        }

		#endregion
	}
}
