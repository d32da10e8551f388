/*
 * Models an Xcode project reference with its items indexed by name, so each item can be looked up
 * directly as well as enumerated.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.MacTransfer
{
	public class XCodeProjectInfo : XCodeProjectReference
	{
		#region Members

		private Dictionary<string, XCodeProjectItem> m_Items;

		#endregion

		#region Constructors

		public XCodeProjectInfo(string name, string location, IEnumerable<XCodeProjectItem> items)
			: base(name, location)
		{
			// A null items argument leaves the dictionary null; Items then yields nothing and
			// GetItemByName returns null.
			if (items != null)
			{
				m_Items = new Dictionary<string, XCodeProjectItem>();
				foreach (XCodeProjectItem item in items)
				{
					// Indexer assignment means a repeated name keeps only the last item, with no
					// exception.
					m_Items[item.Name] = item;
				}
			}
		}

		#endregion

		#region Public_Methods

		public IEnumerable<XCodeProjectItem> Items
		{
			get
			{
				if (m_Items == null)
				{
					yield break;
				}

				foreach (XCodeProjectItem item in m_Items.Values)
				{
					yield return item;
				}
			}
		}

		public XCodeProjectItem GetItemByName(string name)
		{
			// The ContainsKey check returns null for a missing name instead of letting the
			// dictionary throw.
			if (m_Items == null || !m_Items.ContainsKey(name))
			{
				return null;
			}

			return m_Items[name];
		}

		#endregion
	}
}
