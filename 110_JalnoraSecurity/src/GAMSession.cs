/*
 * Wraps a GamApi.SdtSessionSDT so callers can work with a security session through typed
 * properties and through calls into the GamApi procedures. Scalar properties read and write the
 * inner SDT directly. The login-retry and role collections live in separate wrapper lists, which
 * reach the SDT only through the CopyCollectionsToSDT and CopyCollectionsFromSDT overrides. Get,
 * IsValid, IsAnonymousUser, GetRoles and SetApplicationData each run one GamApi procedure with
 * this object's Context and map the returned error SDTs to GAMError, and any non-empty error
 * collection is passed to gamsaverepositoryerror before the result is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GeneXus.Application;
using GeneXus.Utils;

using GamApi = Jalnora.Security.API;

namespace Jalnora.Security
{
	public class GAMSession : ExternalObject<GamApi.SdtSessionSDT>
	{
		public GAMSession() : base() { }
		public GAMSession(GamApi.SdtSessionSDT sdt) : base(sdt) { }
		public GAMSession(IGxContext context) : base(context) { }
		public GAMSession(IGxContext context, GamApi.SdtSessionSDT sdt) : base(context, sdt) { }

		public string Token
		{
			get { return m_Sdt.gxTpr_Token; }
			set { m_Sdt.gxTpr_Token = value; }
		}

		public GAMUser User
		{
			// Each read builds a new GAMUser wrapper around the inner user SDT, bound to this
			// object's Context, so two reads give two distinct wrapper objects.
			get { return new GAMUser(Context, m_Sdt.gxTpr_User); }
			// Stores the wrapper's InnerSdt rather than the wrapper itself, so assigning null
			// throws NullReferenceException when InnerSdt is read.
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

		public GAMSecurityPolicy SecurityPolicy
		{
			// Like User, each read wraps the inner policy SDT in a fresh GAMSecurityPolicy, and
			// the setter keeps only value.InnerSdt, so null is not accepted.
			get { return new GAMSecurityPolicy(Context, m_Sdt.gxTpr_Securitypolicy); }
			set { m_Sdt.gxTpr_Securitypolicy = value.InnerSdt; }
		}

		public DateTime LoginDate
		{
			get { return m_Sdt.gxTpr_Logindate; }
			set { m_Sdt.gxTpr_Logindate = value; }
		}

		public string AuthenticationTypeName
		{
			get { return m_Sdt.gxTpr_Authenticationtypename; }
			set { m_Sdt.gxTpr_Authenticationtypename = value; }
		}

		public string AuthenticationType
		{
			get { return m_Sdt.gxTpr_Authenticationtype; }
			set { m_Sdt.gxTpr_Authenticationtype = value; }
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

		public DateTime ExternalExpires
		{
			get { return m_Sdt.gxTpr_Externalexpires; }
			set { m_Sdt.gxTpr_Externalexpires = value; }
		}

		public string ExternalRefreshToken
		{
			get { return m_Sdt.gxTpr_Externalrefreshtoken; }
			set { m_Sdt.gxTpr_Externalrefreshtoken = value; }
		}

		public bool IsEnded
		{
			get { return m_Sdt.gxTpr_Isended; }
			set { m_Sdt.gxTpr_Isended = value; }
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

		public DateTime Expires
		{
			get { return m_Sdt.gxTpr_Expires; }
			set { m_Sdt.gxTpr_Expires = value; }
		}

		public string RefreshToken
		{
			get { return m_Sdt.gxTpr_Refreshtoken; }
			set { m_Sdt.gxTpr_Refreshtoken = value; }
		}

		public string Scope
		{
			get { return m_Sdt.gxTpr_Scope; }
			set { m_Sdt.gxTpr_Scope = value; }
		}

		/// <summary>
		/// Working copy of the login retries, kept apart from m_Sdt.gxTpr_Loginretries; items added
		/// here or through AddLoginRetry reach the SDT only when CopyLoginRetriesToSdt runs.
		/// </summary>
		private List<GAMSessionLoginRetry> m_LoginRetries = new List<GAMSessionLoginRetry>();
		public List<GAMSessionLoginRetry> LoginRetries
		{
			get { return m_LoginRetries; }
			// The setter refills the existing list instead of replacing it, so a reference
			// obtained earlier from the getter sees the new items; null leaves the list empty.
			set
			{
				m_LoginRetries.Clear();
				if (value == null)
				{
					return;
				}

				foreach (GAMSessionLoginRetry el in value)
				{
					m_LoginRetries.Add(el);
				}
			}
		}

		private void CopyLoginRetriesToSdt()
		{
			((List<GamApi.SdtSessionSDT_LoginRetry>)m_Sdt.gxTpr_Loginretries).Clear();
			// The SDT collection has just been cleared, so after this loop it holds exactly the
			// inner SDTs of m_LoginRetries in the same order, with nothing left over from earlier
			// copies.
			foreach (GAMSessionLoginRetry el in m_LoginRetries)
			{
				m_Sdt.gxTpr_Loginretries.Add(el.InnerSdt);
			}
		}

		private void CopyLoginRetriesFromSdt()
		{
			// Clearing first means the list is rebuilt purely from the SDT, which discards any
			// local items that were not yet copied to it.
			m_LoginRetries.Clear();
			// The SDT collection is read 1-based through Item(i), so the loop runs from 1 to Count
			// inclusive; with 3 retries it reads Item(1), Item(2) and Item(3) and builds 3 new
			// wrappers.
			for (int i = 1; i <= ((List<GamApi.SdtSessionSDT_LoginRetry>)m_Sdt.gxTpr_Loginretries).Count; i++)
			{
				GamApi.SdtSessionSDT_LoginRetry el = (GamApi.SdtSessionSDT_LoginRetry)m_Sdt.gxTpr_Loginretries.Item(i);
				m_LoginRetries.Add(new GAMSessionLoginRetry(Context, el));
			}
		}

		/// <summary>
		/// Working copy of the session roles, separate from m_Sdt.gxTpr_Roles and synchronized only
		/// by CopyRolesToSdt and CopyRolesFromSdt.
		/// </summary>
		private List<GAMSessionRole> m_Roles = new List<GAMSessionRole>();
		public List<GAMSessionRole> Roles
		{
			get { return m_Roles; }
			set
			{
				m_Roles.Clear();
				if (value == null)
				{
					return;
				}

				foreach (GAMSessionRole el in value)
				{
					m_Roles.Add(el);
				}
			}
		}

		private void CopyRolesToSdt()
		{
			((List<GamApi.SdtSessionRoleSDT>)m_Sdt.gxTpr_Roles).Clear();
			// Following the clear above, the SDT role collection ends up mirroring m_Roles item
			// for item.
			foreach (GAMSessionRole el in m_Roles)
			{
				m_Sdt.gxTpr_Roles.Add(el.InnerSdt);
			}
		}

		private void CopyRolesFromSdt()
		{
			m_Roles.Clear();
			// Same 1-based walk as CopyLoginRetriesFromSdt, wrapping each role SDT in a
			// GAMSessionRole bound to this Context after the local list is emptied.
			for (int i = 1; i <= ((List<GamApi.SdtSessionRoleSDT>)m_Sdt.gxTpr_Roles).Count; i++)
			{
				GamApi.SdtSessionRoleSDT el = (GamApi.SdtSessionRoleSDT)m_Sdt.gxTpr_Roles.Item(i); ;
				m_Roles.Add(new GAMSessionRole(Context, el));
			}
		}

		public string PermissionToken
		{
			get { return m_Sdt.gxTpr_Permissiontoken; }
			set { m_Sdt.gxTpr_Permissiontoken = value; }
		}

		public DateTime LastAccessDB
		{
			get { return m_Sdt.gxTpr_Lastaccessdb; }
			set { m_Sdt.gxTpr_Lastaccessdb = value; }
		}

		public bool SessionInDB
		{
			get { return m_Sdt.gxTpr_Sessionindb; }
			set { m_Sdt.gxTpr_Sessionindb = value; }
		}

		internal static List<GAMSession> MapGxCollectionToList(IGxCollection gxCollection)
		{
			// Capacity is preset from Count, cast to int, and items are read 1-based; each wrapper
			// is bound to GxContext.Current rather than to a supplied context.
			List<GAMSession> lst = new List<GAMSession>((int)gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSession(GxContext.Current, (GamApi.SdtSessionSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Same mapping as the overload above, but every wrapper is bound to the given context
		/// instead of GxContext.Current.
		/// </summary>
		internal static List<GAMSession> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMSession> lst = new List<GAMSession>((int)gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSession(context, (GamApi.SdtSessionSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Collects each session's InnerSdt into a new collection in list order; a null list throws
		/// when the foreach enumerates it.
		/// </summary>
		internal static GXBaseCollection<GamApi.SdtSessionSDT> MapListToGxCollection(List<GAMSession> lst)
		{
			GXBaseCollection<GamApi.SdtSessionSDT> gxCollection = new GXBaseCollection<GamApi.SdtSessionSDT>();
			foreach (GAMSession el in lst)
			{
				gxCollection.Add(el.InnerSdt);
			}
			return gxCollection;
		}

		/// <summary>
		/// Loads both wrapper lists from the SDT, and each rebuild discards that list's prior local
		/// contents.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
			CopyLoginRetriesFromSdt();
			CopyRolesFromSdt();
		}

		/// <summary>
		/// Writes both wrapper lists back into the SDT; local list edits reach m_Sdt only through
		/// this method.
		/// </summary>
		protected override void CopyCollectionsToSDT()
		{
			CopyLoginRetriesToSdt();
			CopyRolesToSdt();
		}

		public void AddLoginRetry(GAMSessionLoginRetry item) { m_LoginRetries.Add(item); }
		/// <summary>
		/// Positions are 1-based: GetLoginRetry(1) returns m_LoginRetries[0], and 0 or a value
		/// above Count throws ArgumentOutOfRangeException.
		/// </summary>
		public GAMSessionLoginRetry GetLoginRetry(int i) { return m_LoginRetries[i - 1]; }
		public void RemoveLoginRetry(int i) { m_LoginRetries.RemoveAt(i - 1); }

		public void AddRole(GAMSessionRole item) { m_Roles.Add(item); }
		/// <summary>
		/// Same 1-based indexing as GetLoginRetry, applied to m_Roles.
		/// </summary>
		public GAMSessionRole GetRole(int i) { return m_Roles[i - 1]; }
		public void RemoveRole(int i) { m_Roles.RemoveAt(i - 1); }

		/// <summary>
		/// Reads the current session from the GamApi layer rather than from this instance, and
		/// returns a new GAMSession wrapper even when Errors is non-empty.
		/// </summary>
		public GAMSession Get(out List<GAMError> Errors)
		{
			GamApi.SdtSessionSDT Session;
			GXBaseCollection<GamApi.SdtErrorSDT> ErrorsSdt;
			new GamApi.getcurrentsession(Context).execute(out Session, out ErrorsSdt);

			GAMSession ret = new GAMSession(Context, Session);
			Errors = GAMError.MapGxCollectionToList(Context, ErrorsSdt);
			if (Errors.Count > 0)
			{
				// Passes the raw error SDTs, not the mapped GAMError list, to be saved; this
				// happens only when at least one error came back.
				new GamApi.gamsaverepositoryerror(Context).execute(ErrorsSdt);
			}

			return ret;
		}

		/// <summary>
		/// Reports no errors: the token comes straight from getcurrentsessiontoken.
		/// </summary>
		public string GetToken()
		{
			string Sessiontoken;
			new GamApi.getcurrentsessiontoken(Context).execute(out Sessiontoken);

			return Sessiontoken;
		}

		/// <summary>
		/// The session comes back through the out parameter and validity through the return value;
		/// both are set even when errors are reported.
		/// </summary>
		public bool IsValid(out GAMSession Session, out List<GAMError> Errors)
		{
			GamApi.SdtSessionSDT SessionSdt;
			bool Isvalid;
			GXBaseCollection<GamApi.SdtErrorSDT> ErrorsSdt;
			new GamApi.sessionisvalid(Context).execute(out SessionSdt, out Isvalid, out ErrorsSdt);

			Session = new GAMSession(Context, SessionSdt);
			bool ret = Isvalid;
			Errors = GAMError.MapGxCollectionToList(Context, ErrorsSdt);
			if (Errors.Count > 0)
			{
				new GamApi.gamsaverepositoryerror(Context).execute(ErrorsSdt);
			}

			return ret;
		}

		/// <summary>
		/// Asks the API about the current session instead of reading this object's IsAnonymous
		/// property.
		/// </summary>
		public bool IsAnonymousUser(out List<GAMError> Errors)
		{
			bool Isanonymous;
			GXBaseCollection<GamApi.SdtErrorSDT> ErrorsSdt;
			new GamApi.sessionisanonymous(Context).execute(out Isanonymous, out ErrorsSdt);

			bool ret = Isanonymous;
			Errors = GAMError.MapGxCollectionToList(Context, ErrorsSdt);
			if (Errors.Count > 0)
			{
				new GamApi.gamsaverepositoryerror(Context).execute(ErrorsSdt);
			}

			return ret;
		}

		/// <summary>
		/// Wraps the current session's roles as GAMRole objects, a different type from the
		/// GAMSessionRole items held in Roles.
		/// </summary>
		public List<GAMRole> GetRoles(out List<GAMError> Errors)
		{
			GXBaseCollection<GamApi.SdtRoleSDT> Roles;
			GXBaseCollection<GamApi.SdtErrorSDT> ErrorsSdt;
			new GamApi.getcurrentsessionroles(Context).execute(out Roles, out ErrorsSdt);

			List<GAMRole> ret = GAMRole.MapGxCollectionToList(Context, Roles);
			Errors = GAMError.MapGxCollectionToList(Context, ErrorsSdt);
			if (Errors.Count > 0)
			{
				new GamApi.gamsaverepositoryerror(Context).execute(ErrorsSdt);
			}

			return ret;
		}

		/// <summary>
		/// Returns the API's success flag; errors are mapped and saved the same way as in Get.
		/// </summary>
		public bool SetApplicationData(string ApplicationData, out List<GAMError> Errors)
		{
			bool Isok;
			GXBaseCollection<GamApi.SdtErrorSDT> ErrorsSdt;
			new GamApi.sessionsetapplicationdata(Context).execute(ApplicationData, out Isok, out ErrorsSdt);

			bool ret = Isok;
			Errors = GAMError.MapGxCollectionToList(Context, ErrorsSdt);
			if (Errors.Count > 0)
			{
				new GamApi.gamsaverepositoryerror(Context).execute(ErrorsSdt);
			}

			return ret;
		}

		/// <summary>
		/// Like GetToken, this reports no errors to the caller.
		/// </summary>
		public string GetApplicationData()
		{
			string ApplicationData;
			new GamApi.sessiongetapplicationdata(Context).execute(out ApplicationData);

			return ApplicationData;
		}
	}
}
