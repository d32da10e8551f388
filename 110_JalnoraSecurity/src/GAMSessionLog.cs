/*
 * Wraps a GamApi.SdtSessionLogSDT. Its fields are exposed as typed properties over the inner SDT,
 * while its login retries and full-log entries are held in separate wrapper lists. Those two lists
 * are synchronized with the SDT only through the CopyCollectionsToSDT and CopyCollectionsFromSDT
 * overrides, and these clear the target before copying. KillSession is the one call into the
 * GamApi layer: it sends the given token to sessionlogkillsessions and saves any returned errors
 * through gamsaverepositoryerror.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GeneXus.Application;
using GeneXus.Utils;

using GamApi = Jalnora.Security.API;

namespace Jalnora.Security
{
	public class GAMSessionLog : ExternalObject<GamApi.SdtSessionLogSDT>
	{
		public GAMSessionLog() : base() { }
		public GAMSessionLog(GamApi.SdtSessionLogSDT sdt) : base(sdt) { }
		public GAMSessionLog(IGxContext context) : base(context) { }
		public GAMSessionLog(IGxContext context, GamApi.SdtSessionLogSDT sdt) : base(context, sdt) { }

		public string Token
		{
			get { return m_Sdt.gxTpr_Token; }
			set { m_Sdt.gxTpr_Token = value; }
		}

		public GAMUser User
		{
			// Each read wraps the inner user SDT in a new GAMUser; the setter keeps only
			// value.InnerSdt, so null throws.
			get { return new GAMUser(Context, m_Sdt.gxTpr_User); }
			set { m_Sdt.gxTpr_User = value.InnerSdt; }
		}

		public DateTime Date
		{
			get { return m_Sdt.gxTpr_Date; }
			set { m_Sdt.gxTpr_Date = value; }
		}

		public string Status
		{
			get { return m_Sdt.gxTpr_Status; }
			set { m_Sdt.gxTpr_Status = value; }
		}

		public short Type
		{
			get { return m_Sdt.gxTpr_Type; }
			set { m_Sdt.gxTpr_Type = value; }
		}

		public string InitialURL
		{
			get { return m_Sdt.gxTpr_Initialurl; }
			set { m_Sdt.gxTpr_Initialurl = value; }
		}

		public string InitialIPAddress
		{
			get { return m_Sdt.gxTpr_Initialipaddress; }
			set { m_Sdt.gxTpr_Initialipaddress = value; }
		}

		public string InitialDeviceId
		{
			get { return m_Sdt.gxTpr_Initialdeviceid; }
			set { m_Sdt.gxTpr_Initialdeviceid = value; }
		}

		public short BrowserId
		{
			get { return m_Sdt.gxTpr_Browserid; }
			set { m_Sdt.gxTpr_Browserid = value; }
		}

		public short OperatingSystemId
		{
			get { return m_Sdt.gxTpr_Operatingsystemid; }
			set { m_Sdt.gxTpr_Operatingsystemid = value; }
		}

		public DateTime LastAccess
		{
			get { return m_Sdt.gxTpr_Lastaccess; }
			set { m_Sdt.gxTpr_Lastaccess = value; }
		}

		public string LastURL
		{
			get { return m_Sdt.gxTpr_Lasturl; }
			set { m_Sdt.gxTpr_Lasturl = value; }
		}

		public DateTime LoginDate
		{
			get { return m_Sdt.gxTpr_Logindate; }
			set { m_Sdt.gxTpr_Logindate = value; }
		}

		public int LoginRetryCount
		{
			get { return m_Sdt.gxTpr_Loginretrycount; }
			set { m_Sdt.gxTpr_Loginretrycount = value; }
		}

		public bool IsAnonymous
		{
			get { return m_Sdt.gxTpr_Isanonymous; }
			set { m_Sdt.gxTpr_Isanonymous = value; }
		}

		public string ExternalToken
		{
			get { return m_Sdt.gxTpr_Externaltoken; }
			set { m_Sdt.gxTpr_Externaltoken = value; }
		}

		public DateTime Ended
		{
			get { return m_Sdt.gxTpr_Ended; }
			set { m_Sdt.gxTpr_Ended = value; }
		}

		public long ApplicationId
		{
			get { return m_Sdt.gxTpr_Applicationid; }
			set { m_Sdt.gxTpr_Applicationid = value; }
		}

		public string ApplicationData
		{
			get { return m_Sdt.gxTpr_Applicationdata; }
			set { m_Sdt.gxTpr_Applicationdata = value; }
		}

		public string AuthenticatedLogin
		{
			get { return m_Sdt.gxTpr_Authenticatedlogin; }
			set { m_Sdt.gxTpr_Authenticatedlogin = value; }
		}

		public short Timeout
		{
			get { return m_Sdt.gxTpr_Timeout; }
			set { m_Sdt.gxTpr_Timeout = value; }
		}

		public DateTime TokenExpires
		{
			get { return m_Sdt.gxTpr_Tokenexpires; }
			set { m_Sdt.gxTpr_Tokenexpires = value; }
		}

		public string RefreshToken
		{
			get { return m_Sdt.gxTpr_Refreshtoken; }
			set { m_Sdt.gxTpr_Refreshtoken = value; }
		}

		public short TokenMaximumRenovations
		{
			get { return m_Sdt.gxTpr_Tokenmaximumrenovations; }
			set { m_Sdt.gxTpr_Tokenmaximumrenovations = value; }
		}

		public string Scope
		{
			get { return m_Sdt.gxTpr_Scope; }
			set { m_Sdt.gxTpr_Scope = value; }
		}

		/// <summary>
		/// Working list of login retries, kept apart from m_Sdt.gxTpr_Loginretries and typed as
		/// GAMSessionLogLoginRetry, not GAMSession's GAMSessionLoginRetry.
		/// </summary>
		private List<GAMSessionLogLoginRetry> m_LoginRetries = new List<GAMSessionLogLoginRetry>();
		public List<GAMSessionLogLoginRetry> LoginRetries
		{
			get { return m_LoginRetries; }
			// Refills the same list instance, so references taken earlier from the getter stay
			// current; null leaves the list empty.
			set
			{
				m_LoginRetries.Clear();
				if (value == null)
				{
					return;
				}

				foreach (GAMSessionLogLoginRetry el in value)
				{
					m_LoginRetries.Add(el);
				}
			}
		}

		private void CopyLoginRetriesToSdt()
		{
			((List<GamApi.SdtSessionLogLoginRetrySDT>)m_Sdt.gxTpr_Loginretries).Clear();
			// The SDT collection has just been cleared, so it ends up holding exactly these inner
			// SDTs in list order.
			foreach (GAMSessionLogLoginRetry el in m_LoginRetries)
			{
				m_Sdt.gxTpr_Loginretries.Add(el.InnerSdt);
			}
		}

		private void CopyLoginRetriesFromSdt()
		{
			// Rebuilding from the SDT drops any local items not yet copied back to it.
			m_LoginRetries.Clear();
			// Walks the collection 1-based: with 2 entries it reads Item(1) and Item(2).
			for (int i = 1; i <= ((List<GamApi.SdtSessionLogLoginRetrySDT>)m_Sdt.gxTpr_Loginretries).Count; i++)
			{
				GamApi.SdtSessionLogLoginRetrySDT el = (GamApi.SdtSessionLogLoginRetrySDT)m_Sdt.gxTpr_Loginretries.Item(i);
				m_LoginRetries.Add(new GAMSessionLogLoginRetry(Context, el));
			}
		}

		/// <summary>
		/// Full-log entries, held apart from m_Sdt.gxTpr_Fulllog and reached through the
		/// unqualified Add, Get and Remove methods.
		/// </summary>
		private List<GAMSessionFullLog> m_FullLog = new List<GAMSessionFullLog>();
		public List<GAMSessionFullLog> FullLog
		{
			get { return m_FullLog; }
			set
			{
				m_FullLog.Clear();
				if (value == null)
				{
					return;
				}

				foreach (GAMSessionFullLog el in value)
				{
					m_FullLog.Add(el);
				}
			}
		}

		private void CopyFullLogToSdt()
		{
			((List<GamApi.SdtSessionFullLogSDT>)m_Sdt.gxTpr_Fulllog).Clear();
			// After the clear above, the SDT full log mirrors m_FullLog in order.
			foreach (GAMSessionFullLog el in m_FullLog)
			{
				m_Sdt.gxTpr_Fulllog.Add(el.InnerSdt);
			}
		}

		private void CopyFullLogFromSdt()
		{
			m_FullLog.Clear();
			// Same 1-based rebuild as the login retries, with each entry wrapped and bound to this
			// Context.
			for (int i = 1; i <= ((List<GamApi.SdtSessionFullLogSDT>)m_Sdt.gxTpr_Fulllog).Count; i++)
			{
				GamApi.SdtSessionFullLogSDT el = (GamApi.SdtSessionFullLogSDT)m_Sdt.gxTpr_Fulllog.Item(i);
				m_FullLog.Add(new GAMSessionFullLog(Context, el));
			}
		}

		internal static List<GAMSessionLog> MapGxCollectionToList(IGxCollection gxCollection)
		{
			// Each wrapper is bound to GxContext.Current, and items are read from Item(1) through
			// Item(Count).
			List<GAMSessionLog> lst = new List<GAMSessionLog>((int)gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSessionLog(GxContext.Current, (GamApi.SdtSessionLogSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Same mapping, but every wrapper is bound to the supplied context.
		/// </summary>
		internal static List<GAMSessionLog> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMSessionLog> lst = new List<GAMSessionLog>((int)gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSessionLog(context, (GamApi.SdtSessionLogSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Adds each log's InnerSdt in order; a null list throws on enumeration.
		/// </summary>
		internal static GXBaseCollection<GamApi.SdtSessionLogSDT> MapListToGxCollection(List<GAMSessionLog> lst)
		{
			GXBaseCollection<GamApi.SdtSessionLogSDT> gxCollection = new GXBaseCollection<GamApi.SdtSessionLogSDT>();
			foreach (GAMSessionLog el in lst)
			{
				gxCollection.Add(el.InnerSdt);
			}
			return gxCollection;
		}

		/// <summary>
		/// Rebuilds both lists from the SDT, login retries first and then the full log.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
			CopyLoginRetriesFromSdt();
			CopyFullLogFromSdt();
		}

		/// <summary>
		/// Writes both lists back into the SDT; local edits reach m_Sdt only through this method.
		/// </summary>
		protected override void CopyCollectionsToSDT()
		{
			CopyLoginRetriesToSdt();
			CopyFullLogToSdt();
		}

		public void AddLoginRetry(GAMSessionLogLoginRetry item) { m_LoginRetries.Add(item); }
		/// <summary>
		/// Indexing is 1-based: GetLoginRetry(1) is m_LoginRetries[0], and 0 throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public GAMSessionLogLoginRetry GetLoginRetry(int i) { return m_LoginRetries[i - 1]; }
		public void RemoveLoginRetry(int i) { m_LoginRetries.RemoveAt(i - 1); }

		public void Add(GAMSessionFullLog item) { m_FullLog.Add(item); }
		/// <summary>
		/// Get and Remove index m_FullLog, also 1-based, so Get(2) returns the second full-log
		/// entry.
		/// </summary>
		public GAMSessionFullLog Get(int i) { return m_FullLog[i - 1]; }
		public void Remove(int i) { m_FullLog.RemoveAt(i - 1); }

		/// <summary>
		/// The Token parameter hides the Token property, so the token passed in, not this object's,
		/// is sent to sessionlogkillsessions; the local Status likewise hides the Status property.
		/// </summary>
		public bool KillSession(string Token, out List<GAMError> Errors)
		{
			bool Status;
			GXBaseCollection<GamApi.SdtErrorSDT> ErrorsSdt;
			new GamApi.sessionlogkillsessions(Context).execute(Token, out Status, out ErrorsSdt);

			bool ret = Status;
			Errors = GAMError.MapGxCollectionToList(Context, ErrorsSdt);
			// Errors are saved only when at least one came back, and the status flag is returned
			// either way.
			if (Errors.Count > 0)
			{
				new GamApi.gamsaverepositoryerror(Context).execute(ErrorsSdt);
			}

			return ret;
		}
	}
}
