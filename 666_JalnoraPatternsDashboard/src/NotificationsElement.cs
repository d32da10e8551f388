/*
 * Keeps a dashboard's notification actions as a collection and ties each added action to the
 * owning DashboardInstance. An ItemAdded handler, subscribed in Initialize, copies Parent onto
 * every ActionElement as it is added. The owning instance must therefore set Parent before any
 * action goes in.
 */
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.Dashboard
{
	public class NotificationsElement : BaseCollection<ActionElement>
	{
		#region Initialize

		internal NotificationsElement()
		{
			Initialize();
		}
		
		#endregion

		#region PatternInstanceElementCommonMembers

		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;

		#endregion

		private DashboardInstance m_Parent;

		private void Initialize()
		{
			#region PatternInstanceElementCommonMembers
			m_ElementName = "<Unknown>";
			#endregion

			ItemAdded += Collection_ItemAdded;
		}

		#region Properties


		internal string ElementName
		{
			get { return m_ElementName; }
			set { m_ElementName = value; }
		}

		public DashboardInstance Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		#endregion

		#region Collection_ItemAdded

		/// <summary>
		/// Throws when Parent is unset; otherwise it sets the action's Parent to the dashboard, not
		/// to this collection.
		/// </summary>
		private void Collection_ItemAdded(object sender, CollectionItemEventArgs<ActionElement> e)
		{
			if (Parent == null)
				throw new PatternInstanceException("Parent of NotificationsElement must be set before adding elements.");
			e.Data.Parent = Parent;
		}

		#endregion

	    #region FindElements

		public ActionElement FindAction( string name )
		{
			// Returns the first action whose Name is equal to the given name.
			return Find( delegate( ActionElement actionItem )
			{
				return (actionItem.Name == name);
			});
		}

		#endregion

        public override string ToString()
        {
        	return "Notifications";
        }
	}
}
