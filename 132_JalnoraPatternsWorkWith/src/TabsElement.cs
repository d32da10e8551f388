// Written from its callers (no part holds it): the tabs of a view (ViewElement), which sets its
// Parent and ElementName and adds, finds and counts its tabs. In the style of ActionsElement.
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// The tabs of a view; each added tab takes the view as its parent.
	/// </summary>
	public class TabsElement : BaseCollection<TabElement>
	{
		protected string m_ElementName;
		private ViewElement m_Parent;

		public TabsElement()
		{
			m_ElementName = "<Unknown>";
			base.ItemAdded += Collection_ItemAdded;
		}

		internal string ElementName
		{
			get { return m_ElementName; }
			set { m_ElementName = value; }
		}

		public ViewElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		private void Collection_ItemAdded(object sender, CollectionItemEventArgs<TabElement> e)
		{
			if (Parent == null)
				throw new PatternInstanceException("Parent of TabsElement must be set before adding elements.");

			e.Data.Parent = Parent;
		}

		public override string ToString()
		{
			return "Tabs";
		}
	}
}
