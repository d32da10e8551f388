/*
 * Collection of input conditions that hands its own Parent to every condition added to it. The
 * ItemAdded handler throws if Parent has not been assigned yet, so callers must set Parent first.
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
	public class InputConditionsElement : BaseCollection<InputConditionElement>
	{
        internal InputConditionsElement()
		{
			Initialize();
		}

        protected string m_ElementName;
        protected IDictionary<string, Object> m_XProperties;

		private void Initialize()
		{
            m_ElementName = "<Unknown>";

			// Wired once from the constructor. Each added condition's Parent becomes this
			// collection's Parent rather than the collection, so Instance lookups on a condition
			// skip over this level.
			ItemAdded += new EventHandler<CollectionItemEventArgs<InputConditionElement>>(Collection_ItemAdded);
		}

		internal string ElementName
		{
			get	{ return m_ElementName; }
            set { m_ElementName = value; }
		}

        private IConversationalInstanceElement m_Parent;
        public IConversationalInstanceElement Parent
        {
            get { return m_Parent; }
            internal set { m_Parent = value; }
        }
        
		private void Collection_ItemAdded(object sender, CollectionItemEventArgs<InputConditionElement> e)
		{
			if (Parent == null)
			{
				throw new PatternInstanceException("Parent of InputConditionsElement must be set before adding elements.");
			}
			e.Data.Parent = Parent;
		}

        #region Object Overrides

        public override string ToString()
        {
            return "User Input Conditions";
        }

		#endregion
	}
}
