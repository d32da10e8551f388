/*
 * Pairs a wiki name with a GxWikiServer and is converted through ExternalWikiServerConverter; both
 * fields start null and can be reassigned.
 */
using Jalnora.Common.Controls;
using Jalnora.Common.Properties;
using Jalnora.Wiki.Services;

namespace Jalnora.Packages.WikiEngine
{
	[System.ComponentModel.TypeConverter(typeof(ExternalWikiServerConverter))]
	public class ExternalWikiServer
	{
		private string m_name;
		private GxWikiServer m_server;

		public GxWikiServer WikiServer 
		{
			get { return m_server; }
			set { m_server = value; }
		}

		public string WikiName 
		{
			get { return m_name; }
			set { m_name = value; }
		}

	}
}
