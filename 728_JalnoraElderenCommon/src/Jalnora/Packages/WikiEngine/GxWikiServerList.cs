/*
 * Keeps a serializable list of GxWikiServer entries, converted by GxWikiServerListConverter, with
 * lookup by name and copying into another list.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls;
using Jalnora.Common.Properties;
using Jalnora.Wiki.Services;


namespace Jalnora.Packages.WikiEngine
{
	[Serializable]
	[System.ComponentModel.TypeConverter(typeof(GxWikiServerListConverter))]
	public class GxWikiServerList
	{

		private List<GxWikiServer> m_servers = new List<GxWikiServer>();

		public List<GxWikiServer> Servers
		{
			get { return m_servers; }
			set { m_servers = value; }
		}

		public GxWikiServer GetByName(string name)
		{
			foreach (GxWikiServer serv in m_servers)
			{
				// Lowercases both names, so "Main" matches "main"; the first match wins.
				if (serv.Name.ToLower() == name.ToLower())
				{
					return serv;
				}
			}
			return null;
		}

		public void CopyTo(GxWikiServerList server)
		{
			// Clears the target first, then adds the same server objects, not copies.
			server.Servers.Clear();
			foreach (GxWikiServer serv in m_servers)
			{
				server.Servers.Add(serv);
			}
		}
	}
}
