// Stand-in for GeneXus.Application.GxContext of GxClasses.dll, the runtime library of the
// generated programs: the context a main program makes, with its error state, language and theme
// from the application's settings (appSettings LANGUAGE and THEME).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using GeneXus.Configuration;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public partial class GxContext : IGxContext
	{
		/// <summary>
		/// The properties of the languages the runtime knows, by name.
		/// </summary>
		private static readonly Dictionary<string, Dictionary<string, string>> languages = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase)
		{
			["English"] = new Dictionary<string, string> { ["code"] = "en", ["date_fmt"] = "MDY", ["time_fmt"] = "12", ["decimal_point"] = ".", ["thousand_sep"] = ",", ["rtl"] = "false" },
			["Spanish"] = new Dictionary<string, string> { ["code"] = "es", ["date_fmt"] = "DMY", ["time_fmt"] = "24", ["decimal_point"] = ",", ["thousand_sep"] = ".", ["rtl"] = "false" },
		};

		[ThreadStatic]
		private static GxContext current;

		/// <summary>
		/// The context of the running thread, made on its first use.
		/// </summary>
		public static GxContext Current
		{
			get { return current ?? (current = new GxContext()); }
		}

		private string language;
		private string theme;
		private string defaultTheme;
		private bool isDSO;

		public GxContext()
		{
			language = ConfigurationManager.AppSettings["LANGUAGE"];
			if (language == null || !languages.ContainsKey(language))
			{
				language = "English";
			}
			theme = ConfigurationManager.AppSettings["THEME"];
		}

		public string sSOAPErrMsg { get; set; } = string.Empty;

		public short Gx_err { get; set; }

		public LocalUtil localUtil => new LocalUtil { DateOrder = DateTimeUtil.MapDateFormat(GetLanguageProperty("date_fmt")) };

		public string GetMessage(string id, string language)
		{
			return GXResourceManager.GetMessage(id, string.IsNullOrEmpty(language) ? this.language : language);
		}

		public string GetMessage(string id, object[] args)
		{
			string message = GetMessage(id, string.Empty);
			for (int i = args.Length; i >= 1; i--)
			{
				message = message.Replace("%" + i, Convert.ToString(args[i - 1], System.Globalization.CultureInfo.InvariantCulture));
			}
			return message;
		}

		public string GetLanguageProperty(string property)
		{
			string value;
			return languages[language].TryGetValue(property ?? string.Empty, out value) ? value : string.Empty;
		}

		public string GetLanguage()
		{
			return language;
		}

		public int SetLanguage(string language)
		{
			if (language == null || !languages.ContainsKey(language))
			{
				return 1;
			}
			this.language = language;
			return 0;
		}

		public string GetTheme()
		{
			return string.IsNullOrEmpty(theme) ? defaultTheme : theme;
		}

		public void SetTheme(string theme)
		{
			this.theme = theme;
		}

		public void SetDefaultTheme(string theme)
		{
			defaultTheme = theme;
		}

		public void SetDefaultTheme(string theme, bool isDSO)
		{
			defaultTheme = theme;
			this.isDSO = isDSO;
		}

		public void SetSubmitInitialConfig(IGxContext callerContext)
		{
			SetLanguage(callerContext.GetLanguage());
			theme = callerContext.GetTheme();
		}

		public string GetPhysicalPath()
		{
			return Preferences.ApplicationPath;
		}

		/// <summary>
		/// The image file named imageName (any extension) in the theme's folder under
		/// Resources in the application's folder, else in Resources itself, as a path relative
		/// to the application's folder with '/'.
		/// </summary>
		public string GetImagePath(string imageName, string kbId, string theme)
		{
			string resources = Path.Combine(GetPhysicalPath(), "Resources");
			foreach (string folder in new[] { Path.Combine(resources, theme ?? string.Empty), resources })
			{
				if (Directory.Exists(folder))
				{
					foreach (string file in Directory.GetFiles(folder, imageName + ".*"))
					{
						return PathToRelativeUrl(file);
					}
				}
			}
			return string.Empty;
		}

		public string GetBuildNumber(int buildNumber)
		{
			return buildNumber.ToString();
		}

		private GeneXus.Http.IGxSession session;

		public GeneXus.Http.IGxSession GetSession()
		{
			if (session == null)
				session = new GeneXus.Http.GxSession();
			return session;
		}

		private System.Web.HttpContext Http
		{
			get { return HttpContext; }
		}

		public bool isAjaxRequest()
		{
			return Http != null && Http.Request.Headers["X-Requested-With"] == "XMLHttpRequest";
		}

		public string GetCookie(string name)
		{
			System.Web.HttpCookie cookie = Http == null ? null : Http.Request.Cookies[name];
			return cookie == null ? string.Empty : cookie.Value;
		}

		public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
		{
			if (Http == null)
				return 1;
			System.Web.HttpCookie cookie = new System.Web.HttpCookie(name, value) { Secure = secure == 1 };
			if (!string.IsNullOrEmpty(path))
				cookie.Path = path;
			if (!string.IsNullOrEmpty(domain))
				cookie.Domain = domain;
			if (expires != DateTime.MinValue)
				cookie.Expires = expires;
			Http.Response.Cookies.Add(cookie);
			return 0;
		}

		public short GetHttpSecure()
		{
			return (short)(Http != null && Http.Request.IsSecureConnection ? 1 : 0);
		}

		public string wjLoc { get; set; } = string.Empty;

		public bool WillRedirect()
		{
			return !string.IsNullOrEmpty(wjLoc);
		}

		/// <summary>
		/// An AJAX request gets the redirection as a command of its JSON answer.
		/// </summary>
		public void Redirect(string url)
		{
			if (isAjaxRequest())
				httpAjaxContext.AddCommand("redirect", url);
			else if (Http != null)
				Http.Response.Redirect(url, false);
		}

		public bool OutputEnabled { get; set; } = true;

		public bool JsOutputEnabled { get; set; } = true;

		public bool isSpaRequest()
		{
			return Http != null && string.Equals(Http.Request.Headers["X-SPA-Request"], "true", StringComparison.OrdinalIgnoreCase);
		}

		public void WriteHtmlText(string text)
		{
			if (OutputEnabled && Http != null)
				Http.Response.Write(text);
		}

		public void WriteHtmlTextNl(string text)
		{
			WriteHtmlText(text + "\n");
		}

		public void SendWebValue(string value)
		{
			WriteHtmlText(System.Web.HttpUtility.HtmlEncode(value));
		}

		public void skipLines(int lines)
		{
			for (int i = 0; i < lines; i++)
				WriteHtmlText("\n");
		}

		private readonly HashSet<string> scriptsWritten = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		public void AddJavascriptSource(string file, string query, bool userDefined, bool deferred)
		{
			if (JsOutputEnabled && scriptsWritten.Add(file))
				WriteHtmlTextNl("<script type=\"text/javascript\" src=\"" + System.Web.HttpUtility.HtmlAttributeEncode(file + query) + "\"" + (deferred ? " defer" : string.Empty) + "></script>");
		}

		public void AddJavascriptSource(string file, string query)
		{
			AddJavascriptSource(file, query, false, false);
		}

		public void CloseHtmlHeader()
		{
			WriteHtmlTextNl("</head>");
		}

		private GeneXus.Http.HttpAjaxContext ajaxContext;

		public GeneXus.Http.HttpAjaxContext httpAjaxContext
		{
			get { return ajaxContext ?? (ajaxContext = new GeneXus.Http.HttpAjaxContext(this)); }
		}

		public string getJSONResponse()
		{
			return httpAjaxContext.ToJSON();
		}

		public void DispatchAjaxCommands()
		{
			if (Http != null)
				Http.Response.Write(httpAjaxContext.ToJSON());
		}

		public short wbHandled { get; set; }
		public short nUserReturn { get; set; }
		public short wbGlbDoneStart { get; set; }

		public msglist GX_msglist { get; set; } = new msglist();

		private bool wrapped;

		public void SetWrapped(bool wrapped)
		{
			this.wrapped = wrapped;
		}

		public string GetRequestMethod()
		{
			return Http == null ? string.Empty : Http.Request.HttpMethod;
		}

		private string UserAgent
		{
			get { return Http == null ? string.Empty : Http.Request.UserAgent ?? string.Empty; }
		}

		public int GetBrowserType()
		{
			return UserAgent.Contains("MSIE") || UserAgent.Contains("Trident/") ? 1 : 0;
		}

		public string GetBrowserVersion()
		{
			System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(UserAgent, @"MSIE (\d+\.\d+)|Trident/.*rv:(\d+\.\d+)");
			return match.Success ? (match.Groups[1].Success ? match.Groups[1].Value : match.Groups[2].Value) : string.Empty;
		}

		/// <summary>
		/// Every browser but Internet Explorer before 8 keeps local storage.
		/// </summary>
		public bool IsLocalStorageSupported()
		{
			decimal version;
			return GetBrowserType() != 1 || !decimal.TryParse(GetBrowserVersion(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out version) || version >= 8;
		}

		public void PushCurrentUrl()
		{
			if (Http == null)
				return;
			string visited = GetSession().Get("GX_URL_STACK");
			GetSession().Set("GX_URL_STACK", (visited.Length == 0 ? string.Empty : visited + "\n") + Http.Request.RawUrl);
		}

		public GeneXus.Http.Server.GxHttpResponse GX_webresponse
		{
			get { return new GeneXus.Http.Server.GxHttpResponse(this); }
		}

		public bool ExposeMetadata()
		{
			return ConfigurationManager.AppSettings["EXPOSE_METADATA"] == "true";
		}
	
		public GeneXus.Data.IGxDataStore GetDataStore(string name)
		{
			return GeneXus.Data.NTier.DataStoreUtil.GetDataStore(this, name);
		}

		public void CloseConnections()
		{
			GeneXus.Data.NTier.DataStoreUtil.CloseConnections(this);
		}

		public void CommitDataStores(string callerName)
		{
			// Issue 19: the rows a batch cursor still holds are sent first, in the transaction they belong to.
			GeneXus.Data.NTier.ADO.BatchUpdateCursor.FlushPending(this);
			foreach (GeneXus.Data.IGxDataStore ds in GeneXus.Data.NTier.DataStoreUtil.Stores(this))
				ds.Commit();
		}

		// Issue 19, for the workflow's programs: the provider named is among the context's stores.
		public void RollbackDataStores(string callerName, GeneXus.Data.NTier.IDataStoreProvider dataStore)
		{
			foreach (GeneXus.Data.IGxDataStore ds in GeneXus.Data.NTier.DataStoreUtil.Stores(this))
				ds.Rollback();
		}

		public string convertURL(string path)
		{
			if (string.IsNullOrEmpty(path) || Uri.IsWellFormedUriString(path, UriKind.Absolute) || path.StartsWith("/"))
				return path;
			string root = System.Web.HttpContext.Current?.Request.ApplicationPath ?? "/";
			return root.TrimEnd('/') + "/" + path;
		}

		/// <summary>A file's URL: its path under the application's folder (issue 19: the workflow's icons).</summary>
		public string PathToUrl(string path)
		{
			return PathToRelativeUrl(path);
		}

		public string PathToRelativeUrl(string path)
		{
			string root = GetPhysicalPath();
			if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(root) || !path.StartsWith(root, StringComparison.OrdinalIgnoreCase))
				return path;
			return path.Substring(root.Length).TrimStart(Path.DirectorySeparatorChar, '/').Replace(Path.DirectorySeparatorChar, '/');
		}

		public bool isSmartDevice()
		{
			return UserAgent.Contains("Android") || UserAgent.Contains("iPhone") || UserAgent.Contains("iPad");
		}

		public short FileExists(string fileName)
		{
			return (short)(File.Exists(Path.Combine(GetPhysicalPath(), fileName)) ? 1 : 0);
		}

		public string BuildHTMLColor(int color)
		{
			return "#" + (color & 0xFFFFFF).ToString("X6");
		}

		private GeneXus.Utils.GxFileIO fileIO;

		public GeneXus.Utils.GxFileIO FileIOInstance
		{
			get { return fileIO ?? (fileIO = new GeneXus.Utils.GxFileIO()); }
		}

		private static int lastHandle;
		private readonly System.Web.HttpContext httpContext;

		/// <summary>A context for the same request as another (a master page's): its number, its
		/// data stores (shared, so both run on the same connections) and its request.</summary>
		public GxContext(int handle, Dictionary<string, GeneXus.Data.IGxDataStore> dataStores, System.Web.HttpContext httpContext) : this()
		{
			this.handle = handle;
			GeneXus.Data.NTier.DataStoreUtil.Share(this, dataStores);
			this.httpContext = httpContext;
		}

		public int handle { get; } = System.Threading.Interlocked.Increment(ref lastHandle);

		public Dictionary<string, GeneXus.Data.IGxDataStore> DataStores => GeneXus.Data.NTier.DataStoreUtil.StoresOf(this);

		public System.Web.HttpContext HttpContext => httpContext ?? System.Web.HttpContext.Current;

		public bool isPopUpObject()
		{
			return Http != null && !string.IsNullOrEmpty(Http.Request.QueryString["gxPopupLevel"]);
		}

		public int wjLocDisableFrm { get; set; }

		public void DoAjaxRefresh()
		{
			httpAjaxContext.AddCommand("refresh", string.Empty);
		}

		public byte[] FileToByteArray(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
				return new byte[0];
			string path = Path.IsPathRooted(fileName) ? fileName : Path.Combine(GetPhysicalPath(), fileName);
			return File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
		}

		/// <summary>Writes the bytes to a new file in PrivateTempStorage under the application's
		/// folder; an empty name for no bytes.</summary>
		public string FileFromByteArray(byte[] bytes)
		{
			if (bytes == null || bytes.Length == 0)
				return string.Empty;
			string folder = Path.Combine(GetPhysicalPath(), "PrivateTempStorage");
			Directory.CreateDirectory(folder);
			string path = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".tmp");
			File.WriteAllBytes(path, bytes);
			return path;
		}

		public string FileFromBase64(string base64)
		{
			if (string.IsNullOrEmpty(base64))
				return string.Empty;
			return FileFromByteArray(Convert.FromBase64String(base64));
		}

		public string FileToBase64(string fileName)
		{
			byte[] bytes = FileToByteArray(fileName);
			return bytes == null || bytes.Length == 0 ? string.Empty : Convert.ToBase64String(bytes);
		}

		public short nSOAPErr { get; set; }

		public short GetSoapErr()
		{
			return nSOAPErr;
		}

		public string GetSoapErrMsg()
		{
			return sSOAPErrMsg;
		}

		public GxLocationCollection colLocations { get; } = new GxLocationCollection();
	}
}
