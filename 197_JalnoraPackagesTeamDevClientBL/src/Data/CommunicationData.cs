/*
 * Holds the connection and control settings shared by the team-development request objects: URL,
 * credentials, token, instance id, and cancel and check-status flags. Every property except
 * ForceSecureService reads and writes its field under a lock on the instance, so one thread can
 * set Cancel while another reads it. The values are copied once from an optional
 * TeamDevelopmentData; when it is null they keep their defaults.
 */
using System;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;

namespace Jalnora.Packages.TeamDevClient.BL.Data
{
	public class CommunicationData
	{
		string m_URL;
		string m_User;
		string m_Password;
		string m_AuthenticationToken;
		Guid m_InstanceId;
		bool m_Cancel;
		bool m_CheckStatus;
		bool m_RememberToken;

		public CommunicationData(TeamDevelopmentData data)
		{
			if (data != null)
			{
				this.Url = data.Url;
				this.User = data.User;
				this.Password = data.Password;
				this.Instance = data.Instance;
				this.AuthenticationToken = data.AuthenticationToken;
				this.RememberToken = data.RememberToken;
			}
			// CheckStatus is true even when data is null, so server verification stays on unless a
			// caller turns it off.
			this.m_CheckStatus = true;
		}

		/// <summary>
		/// Determina si la información de commit debe ser verificada por el servidor (true), o sólo debe ser copiada (false)
		/// </summary>
		public bool CheckStatus
		{
			get { lock (this) { return m_CheckStatus; } }
			set { lock (this) { m_CheckStatus = value; } }
		}

		public String AuthenticationToken
		{
			get { lock (this) { return m_AuthenticationToken; } }
			set { lock (this) { m_AuthenticationToken = value; } }
		}

		public Boolean RememberToken
		{
			get { lock (this) { return m_RememberToken; } }
			set { lock (this) { m_RememberToken = value; } }
		}

		public bool ForceSecureService
		{
			// True only for URLs that begin with https, compared case-insensitively. This reads
			// Url, so Url must be set first.
			get { return this.Url.StartsWith("https", StringComparison.InvariantCultureIgnoreCase); }
		}

		public string Url
		{
			get { lock (this) { return m_URL; } }
			set { lock (this) { m_URL = value; } }
		}

		public string User
		{
			get 
			{
				lock (this)
				{
					// With no user name but a token, the fixed name TokenUser is returned so
					// token-only logins still report a user; the stored field stays empty.
					if (String.IsNullOrEmpty(m_User) && !String.IsNullOrEmpty(m_AuthenticationToken))
					{
						return "TokenUser";
					}
					return m_User; 
				}
			}
			set { lock (this) { m_User = value; } }
		}

		public string Password
		{
			get { lock (this) { return m_Password; } }
			set { lock (this) { m_Password = value; } }
		}

		public Guid Instance
		{
			get { lock (this) { return m_InstanceId; } }
			set { lock (this) { m_InstanceId = value; } }
		}

		public bool Cancel
		{
			get { lock (this) { return m_Cancel; } }
			set { lock (this) { m_Cancel = value; } }
		}
	}
}
