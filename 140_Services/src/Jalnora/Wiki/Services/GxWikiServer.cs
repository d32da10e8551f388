/*
 * Wraps a set of SOAP wiki services in a client API. GxWikiServer holds one target's settings:
 * base URL, prefix, extension, authentication type and credentials. The GxWikiServices singleton
 * has one method per remote operation. Each method builds a generated proxy, points it at Url +
 * Prefix + operation name + ServiceExtension through SetConnectionInfo, and passes Login and
 * Password into Execute. Exceptions are caught and returned as a single status item with code -1
 * carrying the exception message, or as an ErrorCode in GetInfo. GxWikiPage is the local page
 * model, converted to and from each proxy's own WikiStruct type.
 */
using System;

namespace Jalnora.Wiki.Services
{
	#region GxWikiServer

	/// <summary>
	/// Instances can be serialized with every field, including the login and password.
	/// </summary>
	[Serializable]
	public class GxWikiServer
	{
		private string m_name;
		private string m_url;
		private string m_login;
		private string m_password;
		private AuthenticationType m_authenticationType;
		private string m_pagesPrefix;

        /// <summary>
        /// Stays DateTime.MinValue until a caller assigns it.
        /// </summary>
        private DateTime m_lastSynchro = DateTime.MinValue;
        /// <summary>
        /// Appended after the operation name when a service URL is built. GetInfo resets it to
        /// empty whenever the info call fails.
        /// </summary>
        private string m_serviceExtension = string.Empty;
        /// <summary>
        /// Prepended to every operation name, so with the default "a" the insert call targets
        /// "awikipageinsert" plus the extension.
        /// </summary>
        private string m_prefix = "a";
        public string Prefix
        {
            get { return m_prefix; }
            set { m_prefix = value; }
        }
        public string ServiceExtension
        {
            get { return m_serviceExtension; }
            set { m_serviceExtension = value; }
        }
        public string NamesPrefix
		{
			get{return m_pagesPrefix;}
			set{m_pagesPrefix = value;}
		}
        public DateTime LastSynchro
        {
            get { return m_lastSynchro; }
            set { m_lastSynchro = value; }
        }
        public AuthenticationType AuthenticationType
        {
            get { return m_authenticationType; }
            set { m_authenticationType = value; }
        }

		public GxWikiServer()
		{
		}
		public GxWikiServer(string name, string url)
		{
			m_name = name;
			m_url  = url;
		}
		public override string ToString()
		{
			return m_name;
		}
		public string Password
		{
			set{m_password = value;}
			get{return m_password;}
		}
		public string Login
		{
			set{m_login = value;}
			get{return m_login;}
		}
		/// <summary>
		/// True for every authentication type except Anonymous, including WindowsBasic.
		/// </summary>
		public bool AuthenticationRequired
		{
			get{return (m_authenticationType != AuthenticationType.Anonymous);}
		}
		public string Url
		{
			get{return m_url;}
			set{m_url = value;}
		}
		public string Name
		{
			get{return m_name;}
			set{m_name = value;}
		}
		public void CheckConnection()
		{
			
		}
	}

	#endregion

	#region GxWikiServices

	public class GxWikiServices
	{
        #region IStatus

        /// <summary>
        /// Status item built on this side rather than returned by the server. The methods below use
        /// code -1 for a caught exception.
        /// </summary>
        public class StdStatus : IStatus
        {
            private int m_errCode;
            private string m_errDesc;

            public StdStatus(int errCode, string errDesc)
            {
                m_errCode = errCode;
                m_errDesc = errDesc;
            }
            public string ErrDesc { get { return m_errDesc; } }
            public int ErrCode { get { return m_errCode; } }
        }
        #endregion

        /// <summary>
        /// Private, so Instance is the only way to get an object. Every call builds its own proxy,
        /// so the instance keeps no per-call state.
        /// </summary>
        private GxWikiServices()
        {
        }
        public static GxWikiServices Instance
        {
            get { return m_instance; }
        }
        /// <summary>
        /// Succeeds only when the info call returns and its access policy agrees with the server
        /// settings. A server configured as anonymous but reporting a nonzero WikiAccessPolicy gets
        /// AuthenticationRequired, with info still filled in.
        /// </summary>
        public ErrorCode GetInfo(GxWikiServer server, out Jalnora.Wiki.Services.GxWiki.GetInfo.WikiInfo info)
        {
            info = null;
            try
            {
                GxWiki.GetInfo.WikiInfoGet service = new GxWiki.GetInfo.WikiInfoGet();
                SetConnectionInfo(service, server, server.Prefix + "wikiinfoget" + server.ServiceExtension);

                info = null;
                info = service.Execute();
                if (!server.AuthenticationRequired && info.WikiAccessPolicy != 0)
                {
                    return ErrorCode.AuthenticationRequired;
                }
                return ErrorCode.NoError;
            }
            catch (System.UriFormatException)
            {
                server.ServiceExtension = string.Empty;
                return ErrorCode.InvalidUrl;
            }
            catch
            {
                server.ServiceExtension = string.Empty;
                return ErrorCode.ServiceNotFound;
            }
        }

		/// <summary>
		/// Returns true only when the first returned status item has ErrCode 0. Otherwise it
		/// returns false with either the server's status items or a single -1 item holding the
		/// exception message.
		/// </summary>
		public bool DeletePageByName(GxWikiServer server, string name, out IStatus[] status)
		{
			
            status = new IStatus[] { new StdStatus(-2, "Page not found") };
			try
			{
				GxWiki.DeletePageByName.WikiPageDeleteByFullName service = new GxWiki.DeletePageByName.WikiPageDeleteByFullName();
				SetConnectionInfo(service, server, server.Prefix + "wikipagedeletebyfullname" + server.ServiceExtension);

				GxWiki.DeletePageByName.WikiStatusWikiStatusItem[] stat = service.Execute(server.Login, server.Password, name);
				status = stat;
				if(status != null && status[0].ErrCode == 0)
					return true;
			}
			catch(Exception ex)
			{
				IStatus stt = new StdStatus(-1, ex.Message);
				status = new IStatus[] { stt };
			}
			return false;
		}

		/// <summary>
		/// Same flow as DeletePageByName, but the page is chosen by its numeric id and a different
		/// operation is called.
		/// </summary>
		public bool DeletePage(GxWikiServer server, int id, out IStatus[] status)
		{
            status = new IStatus[] { new StdStatus(-2, "Page not found") };
            try
			{
				GxWiki.DeletePage.WikiPageDelete service = new GxWiki.DeletePage.WikiPageDelete();
				SetConnectionInfo(service, server, server.Prefix + "wikipagedelete" + server.ServiceExtension);

                GxWiki.DeletePage.WikiStatusWikiStatusItem[] stat = service.Execute(server.Login, server.Password, id);
				status = stat;
				if(status != null && status[0].ErrCode == 0)
					return true;
			}
			catch(Exception ex)
			{
				IStatus stt = new StdStatus(-1, ex.Message);
				status = new IStatus[] { stt };
			}
			return false;
		}

		/// <summary>
		/// Returns whatever id the server reports alongside its status items, or -1 with a -1
		/// status item when the call throws.
		/// </summary>
		public int GetPageId(GxWikiServer server, string name, out IStatus[] status)
		{
			try
			{
				GxWiki.GetPageId.WikiPageGetIdByName service = new GxWiki.GetPageId.WikiPageGetIdByName();
				SetConnectionInfo(service, server, server.Prefix + "wikipagegetidbyname" + server.ServiceExtension);

				GxWiki.GetPageId.WikiStatusWikiStatusItem[] stat;
				int id = service.Execute(server.Login, server.Password, name, out stat);
				status = stat;
				return id;
			}
			catch(Exception ex)
			{
				IStatus stt = new StdStatus(-1, ex.Message);
				status = new IStatus[] { stt };
			}
			return -1;
		}

		/// <summary>
		/// The catch block assigns timestamp and user because C# requires every out parameter to be
		/// set on each path before the method returns.
		/// </summary>
		public int GetCurrentVersion(GxWikiServer server, int id, out System.DateTime timestamp, out string user, out IStatus[] status)
		{
			try
			{
				GxWiki.GetCurrentVersion.WikiPageGetCurrentVersionId service = new GxWiki.GetCurrentVersion.WikiPageGetCurrentVersionId();
				SetConnectionInfo(service, server, server.Prefix + "wikipagegetcurrentversionid" + server.ServiceExtension);

				GxWiki.GetCurrentVersion.WikiStatusWikiStatusItem[] stat;
				int v = service.Execute(server.Login, server.Password, id, out timestamp, out user, out stat);
                status = stat;
				return v;
			}
			catch(Exception ex)
			{
				timestamp = System.DateTime.MinValue;
                user = string.Empty;
                IStatus stt = new StdStatus(-1, ex.Message);
				status = new IStatus[] { stt };
			}
			return -1;
		}
	
		/// <summary>
		/// id starts at -1 and keeps that value if an exception occurs before Execute assigns it.
		/// </summary>
		public int InsertFile(GxWikiServer server, GxWikiPage page, out IStatus[] status)
		{
			int id = -1;
			try
			{
				GxWiki.InsertFile.WikiFileInsert service = new GxWiki.InsertFile.WikiFileInsert();
				SetConnectionInfo(service, server, server.Prefix + "wikifileinsert" + server.ServiceExtension);

				GxWiki.InsertFile.WikiStatusWikiStatusItem[] stat;
				GxWiki.InsertFile.WikiStruct _page = page.ToFileInsertWikiStruct();
				stat = service.Execute(server.Login, server.Password, _page, out id);
				status = stat;
			}
			catch(Exception ex)
			{
				IStatus stt = new StdStatus(-1, ex.Message);
				status = new IStatus[] { stt };
			}
			return id;
		}

		/// <summary>
		/// _page is passed by ref, but the struct the server may update is not copied back into
		/// page. Only the new id and the status reach the caller.
		/// </summary>
		public int InsertPage(GxWikiServer server, GxWikiPage page, out IStatus[] status)
		{
			int id = -1;
			try
			{
				GxWiki.InsertPage.WikiPageInsert service = new GxWiki.InsertPage.WikiPageInsert();
				SetConnectionInfo(service, server, server.Prefix + "wikipageinsert" + server.ServiceExtension);

				GxWiki.InsertPage.WikiStatusWikiStatusItem[] stat;
				GxWiki.InsertPage.WikiStruct _page = page.ToInsertWikiStruct();
				stat = service.Execute(server.Login, server.Password, ref _page, out id);
				status = stat;
			}
			catch(Exception ex)
			{
				IStatus stt = new StdStatus(-1, ex.Message);
				status = new IStatus[] { stt };
			}
			return id;
		}

		/// <summary>
		/// A null struct from the server yields a null page while still passing back the server's
		/// status items.
		/// </summary>
		public GxWikiPage GetPageById(GxWikiServer server, int id, out IStatus[] status)
		{
			try
			{
				GxWiki.GetPageById.WikiPageGetById service = new GxWiki.GetPageById.WikiPageGetById();
				SetConnectionInfo(service, server, server.Prefix + "wikipagegetbyid" + server.ServiceExtension);

				GxWiki.GetPageById.WikiStatusWikiStatusItem[] stat;
				GxWiki.GetPageById.WikiStruct st = service.Execute(server.Login, server.Password, id, out stat);
				status = stat;
				if(st != null)
					return GxWikiPage.CreateFrom(st);
				return null;
			}
			catch(Exception ex)
			{
				IStatus stt = new StdStatus(-1, ex.Message);
				status = new IStatus[] { stt };
				return null;
			}
		}

        /// <summary>
        /// from and count select a window of the matching names. endOfList is received but not
        /// passed on to the caller.
        /// </summary>
        public Jalnora.Wiki.Services.GxWiki.GetByPartialName.PageNamesPageNamesItem[] GetByPartialName(GxWikiServer server, string startWidth, int from, int count, out IStatus[] status)
        {
            try
            {

                GxWiki.GetByPartialName.WikiPageGetNamesBeginsWith service = new GxWiki.GetByPartialName.WikiPageGetNamesBeginsWith();
                SetConnectionInfo(service, server, server.Prefix + "wikipagegetnamesbeginswith" + server.ServiceExtension);
                GxWiki.GetByPartialName.WikiStatusWikiStatusItem[] stat;
                sbyte endOfList;

                GxWiki.GetByPartialName.PageNamesPageNamesItem[] items = service.Execute(server.Login, server.Password, 0, startWidth, from, count, out endOfList, out stat);
                status = stat;
                return items;

            }
            catch (Exception ex)
            {
                IStatus stt = new StdStatus(-1, ex.Message);
                status = new IStatus[] { stt };
                return null;

            }
        }

        /// <summary>
        /// Mutates server.Url so it ends with "/", and later calls see that change. For example, a
        /// base ending in "wiki" becomes "wiki/", and with prefix "a" and extension ".aspx" the
        /// insert call targets "wiki/awikipageinsert.aspx".
        /// </summary>
        private void SetConnectionInfo(System.Web.Services.Protocols.SoapHttpClientProtocol service, GxWikiServer server, string serviceName)
        {
            if (!server.Url.EndsWith("/"))
                server.Url += "/";
            service.Url = server.Url + serviceName;
            // Only WindowsBasic sets HTTP credentials. Every other type relies on the login and
            // password passed as Execute arguments.
            if (server.AuthenticationType == AuthenticationType.WindowsBasic)
                service.Credentials = new System.Net.NetworkCredential(server.Login, server.Password);
        }

        /// <summary>
        /// Created once when the type is initialized and returned by Instance.
        /// </summary>
        private static GxWikiServices m_instance = new GxWikiServices();


	}


	#endregion

	#region GxWikiPage
	/// <summary>
	/// The flags are stored as the numeric types the WikiStruct fields use, so the conversions copy
	/// them unchanged. The bool properties map true to 1 and false to 0.
	/// </summary>
	public class GxWikiPage
	{
		private int m_pageId;
		private int m_pageVersionId;
		private string m_pageName;
		private short m_pageType;
		private string m_pageFullName;
		private string m_pageContent;
		private string m_pageLink;
		private short m_isPrivate;
		private sbyte m_override;
		private string m_fileName;
		private sbyte m_createCategories;
		private string[] m_categories;
		
		public string[] Categories
		{
			get{return m_categories;}
			set{m_categories = value;}
		}
		public bool CreateCategories
		{
			// Any stored value other than 1 reads as false.
			get{return (m_createCategories == 1);}
			set{m_createCategories = value ? (sbyte)1 : (sbyte)0;}
		}
		public string FileName
		{
			get{return m_fileName;}
			set{m_fileName = value;}
		}
		public bool Override
		{
			get{return (m_override == 1);}
			set{m_override = value ? (sbyte)1 : (sbyte)0;}
		}
		public bool IsPrivate
		{
			get{return (m_isPrivate == 1);}
			set{m_isPrivate = value ? (short)1 : (short)0;}
		}
		public string PageLink
		{
			get{return m_pageLink;}
			set{m_pageLink = value;}
		}
		public string PageContent
		{
			get{return m_pageContent;}
			set{m_pageContent = value;}
		}
		public string PageFullName
		{
			get{return m_pageFullName;}
			set{m_pageFullName = value;}
		}
		public short PageType
		{
			get{return m_pageType;}
			set{m_pageType= value;}
		}
		public string PageName
		{
			get{return m_pageName;}
			set{m_pageName = value;}
		}
		public int PageVersionId
		{
			get{return m_pageVersionId;}
			set{m_pageVersionId = value;}
		}
		public int PageId
		{
			get{return m_pageId;}
			set{m_pageId = value;}
		}

		/// <summary>
		/// Copies the fields the get-by-id struct provides. Override, CreateCategories and
		/// PageFullName keep their defaults.
		/// </summary>
		public static GxWikiPage CreateFrom(GxWiki.GetPageById.WikiStruct page)
		{
			GxWikiPage p = new GxWikiPage();
			p.Categories = page.Categories;
			p.FileName = page.FileName;
			// isPrivate is compared to 1 and becomes a bool, which the IsPrivate setter turns back
			// into 1 or 0.
			p.IsPrivate = page.isPrivate == 1;
			p.PageContent = page.PageContent;
			p.PageId = page.PageId;
			p.PageLink = page.PageLink;
			p.PageName = page.PageName;
			p.PageType = page.PageType;
			p.PageVersionId = page.PageVersionId;
			return p;
		}
        /// <summary>
        /// Builds the file-insert struct from the raw fields, including PageFullName.
        /// </summary>
        public GxWiki.InsertFile.WikiStruct ToFileInsertWikiStruct()
        {
            GxWiki.InsertFile.WikiStruct page = new GxWiki.InsertFile.WikiStruct();
            page.Categories = m_categories;
            page.CreateCategories = m_createCategories;
            page.FileName = m_fileName;
            page.isPrivate = m_isPrivate;
            page.@override = m_override;
            page.PageContent = m_pageContent;
            page.PageId = m_pageId;
            page.PageLink = m_pageLink;
            page.PageName = m_pageName;
            page.PageFullName = m_pageFullName;
            page.PageType = m_pageType;
            page.PageVersionId = m_pageVersionId;
            return page;

        }
        /// <summary>
        /// Copies the same fields as ToFileInsertWikiStruct except PageFullName.
        /// </summary>
        public GxWiki.InsertPage.WikiStruct ToInsertWikiStruct()
		{
            GxWiki.InsertPage.WikiStruct page = new GxWiki.InsertPage.WikiStruct();
			page.Categories = m_categories;
			page.CreateCategories = m_createCategories;
			page.FileName = m_fileName;
			page.isPrivate = m_isPrivate;
			page.@override = m_override;
			page.PageContent = m_pageContent;
			page.PageId = m_pageId;
			page.PageLink = m_pageLink;
			page.PageName = m_pageName;
			page.PageType = m_pageType;
			page.PageVersionId = m_pageVersionId;
			return page;

		}
	}
	#endregion

}
