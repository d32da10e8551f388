/*
 * Keeps the one shared recent-objects list in a static field. InitializeRecentKBObjects must run
 * first: until then, and after Reset, adding, removing and saving do nothing, and enumeration
 * yields no items.
 */
using System.Collections.Generic;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Core.UI.Recents
{
	internal class RecentKBObjectsManager
	{
		const int MAX_RECENT_OBJECTS = 10;
		static private RecentKBObjectList m_RecentKBObjects;

		#region Public Methods
		public static void Reset()
		{
			m_RecentKBObjects = null;
		}

		public static void InitializeRecentKBObjects(XmlNode node)
		{
			m_RecentKBObjects = null;

			// Expects the parent of the RecentKBObjectsList element. A null node, a missing child
			// or an unreadable list all end in an empty list capped at MAX_RECENT_OBJECTS.
			node = (node != null) ? node.SelectSingleNode("RecentKBObjectsList") : null;
			if (node != null)
			{
				m_RecentKBObjects = RecentKBObjectList.CreateFrom(node);
			}

			if (m_RecentKBObjects == null)
				m_RecentKBObjects = new RecentKBObjectList(MAX_RECENT_OBJECTS);
		}

		public static void SaveRecentKBObjects(XmlWriter writer)
		{
			if (m_RecentKBObjects != null)
			{
				m_RecentKBObjects.WriteXml(writer);
			}
		}

		public static IEnumerable<IRecentKBObject> GetRecentKBObjects()
		{
			if (m_RecentKBObjects != null)
			{
				foreach (IRecentKBObject recentKBObject in m_RecentKBObjects)
					yield return recentKBObject;
			}
		}

		public static void OnKBObjectOpened(KBObject obj)
		{
			// Objects whose Id is 0 are never recorded.
			if (m_RecentKBObjects != null && obj != null && obj.Id != 0)
			{
				m_RecentKBObjects.Add(new RecentKBObject(obj));
			}
		}

		public static void RemoveRecentKBObject(IRecentKBObject recentKBObject)
		{
			if (m_RecentKBObjects != null && recentKBObject != null)
			{
				m_RecentKBObjects.Remove(recentKBObject);
			}
		}
		#endregion
	}
}
