/*
 * Legacy credentials record read from XML with a TeamDevConfig root element by
 * CredentialsConverterHelper.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	[Serializable]
	[XmlRoot("TeamDevConfig")]
	public class ObsoletTeamDevConfig
	{
		/// <summary>
		/// Has no default, so it is null when the element is absent; the converter then fills it
		/// from the URL.
		/// </summary>
		public string ServerUrl { get; set; }
		private string m_UserName = "";
		public string UserName
		{
			get { return m_UserName; }
			set { m_UserName = value; }
		}
		private string m_Password = "";
		public string Password
		{
			get { return m_Password; }
			set { m_Password = value; }
		}
		private string m_ConnectionType = "";
		public string ConnectionType
		{
			get { return m_ConnectionType; }
			set { m_ConnectionType = value; }
		}
		/// <summary>
		/// Stays true when the element is missing from the XML.
		/// </summary>
		private bool m_RememberPassword = true;
		public bool RememberPassword
		{
			get { return m_RememberPassword; }
			set { m_RememberPassword = value; }
		}
	}
}
