// Stand-in for GeneXus.Application.IGxContext of GxClasses.dll, the runtime library of the
// generated programs: the context a generated object runs in.
using System;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		/// <summary>
		/// The messages of the errors met while reading a SOAP/XML message.
		/// </summary>
		string sSOAPErrMsg { get; set; }

		/// <summary>
		/// The error code of the last database operation (0: none).
		/// </summary>
		short Gx_err { get; set; }

		/// <summary>
		/// The conversions of the context's language.
		/// </summary>
		LocalUtil localUtil { get; }

		/// <summary>
		/// The message in the given language ("" for the context's own).
		/// </summary>
		string GetMessage(string id, string language);

		/// <summary>
		/// The message in the context's language with %1, %2 … replaced by the given values.
		/// </summary>
		string GetMessage(string id, object[] args);

		/// <summary>
		/// A property of the context's language: code, date_fmt, time_fmt, decimal_point,
		/// thousand_sep or rtl.
		/// </summary>
		string GetLanguageProperty(string property);

		string GetLanguage();

		/// <summary>
		/// Switches to the named language: 0 when the language is known, else non-zero and the
		/// language stays as it was.
		/// </summary>
		int SetLanguage(string language);

		string GetTheme();
		void SetTheme(string theme);

		/// <summary>
		/// The theme the context uses until one is set.
		/// </summary>
		void SetDefaultTheme(string theme);

		/// <summary>
		/// The theme the context uses until one is set; the flag tells whether the theme is a
		/// design-system one (kept with it).
		/// </summary>
		void SetDefaultTheme(string theme, bool isDSO);

		/// <summary>
		/// Starts a context that runs a submitted (background) call with the caller's language and
		/// theme.
		/// </summary>
		void SetSubmitInitialConfig(IGxContext callerContext);

		/// <summary>
		/// The folder the application's files are in.
		/// </summary>
		string GetPhysicalPath();

		/// <summary>
		/// The address of the named image of the theme ("" when the application has none).
		/// </summary>
		string GetImagePath(string imageName, string kbId, string theme);

		/// <summary>
		/// The build number that a script's URL carries so that browsers fetch a changed script.
		/// </summary>
		string GetBuildNumber(int buildNumber);

		/// <summary>
		/// The web session of the context: its values by key.
		/// </summary>
		GeneXus.Http.IGxSession GetSession();

		/// <summary>
		/// Whether the request being served is an AJAX call (it carries X-Requested-With:
		/// XMLHttpRequest).
		/// </summary>
		bool isAjaxRequest();

		/// <summary>
		/// The value of the request's cookie of that name ("" when it has none).
		/// </summary>
		string GetCookie(string name);

		/// <summary>
		/// Adds a cookie to the response (an empty path, domain or a minimum date leaves that part
		/// unset; secure 1 sends it over HTTPS only); 0 when it was set.
		/// </summary>
		short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure);

		/// <summary>
		/// 1 when the request came over HTTPS, else 0.
		/// </summary>
		short GetHttpSecure();

		/// <summary>
		/// The address the response is to be redirected to once the program ends ("" for none).
		/// </summary>
		string wjLoc { get; set; }

		/// <summary>
		/// Whether a redirection (wjLoc) waits to be sent.
		/// </summary>
		bool WillRedirect();

		/// <summary>
		/// Redirects the response being served to the address.
		/// </summary>
		void Redirect(string url);

		// The web page layer: what a generated web panel writes and reads through its context.

		/// <summary>
		/// Whether the page's output (WriteHtmlText and what writes through it) reaches the response.
		/// </summary>
		bool OutputEnabled { get; set; }

		/// <summary>
		/// Whether AddJavascriptSource writes its script tags.
		/// </summary>
		bool JsOutputEnabled { get; set; }

		/// <summary>
		/// Whether the request asks for the page's content only (header X-SPA-Request: true).
		/// </summary>
		bool isSpaRequest();

		void WriteHtmlText(string text);
		void WriteHtmlTextNl(string text);

		/// <summary>
		/// Writes a value as HTML text (encoded).
		/// </summary>
		void SendWebValue(string value);

		void skipLines(int lines);

		/// <summary>
		/// Writes the script tag of a file once per request (query is appended to its address).
		/// </summary>
		void AddJavascriptSource(string file, string query, bool userDefined, bool deferred);

		/// <summary>
		/// As above, for a file of the runtime's own (not deferred).
		/// </summary>
		void AddJavascriptSource(string file, string query);

		void CloseHtmlHeader();

		/// <summary>
		/// The values the request's AJAX answer (a JSON object) carries.
		/// </summary>
		GeneXus.Http.HttpAjaxContext httpAjaxContext { get; }

		string getJSONResponse();

		/// <summary>
		/// Writes the AJAX answer's commands (a pending redirection) to the response.
		/// </summary>
		void DispatchAjaxCommands();

		short wbHandled { get; set; }
		short nUserReturn { get; set; }
		short wbGlbDoneStart { get; set; }

		/// <summary>
		/// The messages the page shows.
		/// </summary>
		msglist GX_msglist { get; set; }

		/// <summary>
		/// Marks the page as written inside another page's response.
		/// </summary>
		void SetWrapped(bool wrapped);

		string GetRequestMethod();

		/// <summary>
		/// 1 for Internet Explorer, else 0.
		/// </summary>
		int GetBrowserType();

		/// <summary>
		/// The version of Internet Explorer the request names ("" for other browsers).
		/// </summary>
		string GetBrowserVersion();

		bool IsLocalStorageSupported();

		/// <summary>
		/// Keeps the request's address in the session's list of visited addresses.
		/// </summary>
		void PushCurrentUrl();

		GeneXus.Http.Server.GxHttpResponse GX_webresponse { get; }

		/// <summary>
		/// Whether pages name their generator in a meta tag (setting EXPOSE_METADATA).
		/// </summary>
		bool ExposeMetadata();
	
		/// <summary>The context's data store of that name, made on first request.</summary>
		GeneXus.Data.IGxDataStore GetDataStore(string name);

		/// <summary>Closes the connections of all the context's data stores.</summary>
		void CloseConnections();

		/// <summary>Commits the open transactions of all the context's data stores (the program's name is for tracing).</summary>
		void CommitDataStores(string callerName);

		// Issue 19, for the workflow's programs:
		void RollbackDataStores(string callerName, GeneXus.Data.NTier.IDataStoreProvider dataStore);
		string PathToUrl(string path);

		/// <summary>A path under the application's folder as a URL from the application's root; an absolute URL as it is.</summary>
		string convertURL(string path);

		/// <summary>A file path under the application's folder as a URL relative to it; any other path as it is.</summary>
		string PathToRelativeUrl(string path);

		/// <summary>Whether the request comes from a phone or tablet (its User-Agent says so).</summary>
		bool isSmartDevice();

		/// <summary>1 when the file (from the application's folder) exists, else 0.</summary>
		short FileExists(string fileName);

		/// <summary>
		/// A colour given as 0xRRGGBB in the form HTML writes it ("#RRGGBB").
		/// </summary>
		string BuildHTMLColor(int color);

		/// <summary>
		/// The context's reader of delimited text files.
		/// </summary>
		GeneXus.Utils.GxFileIO FileIOInstance { get; }

		/// <summary>The context's number; a context made for the same request (a master page's)
		/// takes the number of the one it was made from.</summary>
		int handle { get; }

		/// <summary>The context's data stores by name (shared with a context made from them).</summary>
		System.Collections.Generic.Dictionary<string, GeneXus.Data.IGxDataStore> DataStores { get; }

		/// <summary>The request the context serves.</summary>
		System.Web.HttpContext HttpContext { get; }

		/// <summary>Whether the page was opened as a popup (its URL carries gxPopupLevel).</summary>
		bool isPopUpObject();

		/// <summary>1 when the page's form is disabled while the browser goes to wjLoc.</summary>
		int wjLocDisableFrm { get; set; }

		/// <summary>Asks the client to refresh the page (a "refresh" command of the AJAX answer).</summary>
		void DoAjaxRefresh();

		/// <summary>The bytes of a stored file (a blob attribute's value); none when there is no file.</summary>
		byte[] FileToByteArray(string fileName);

		/// <summary>Stores the bytes as a new file and gives its path, the value a blob attribute keeps.</summary>
		string FileFromByteArray(byte[] bytes);

		/// <summary>Stores base64 content (an image or blob element of a record's XML) as a new file and gives its path.</summary>
		string FileFromBase64(string base64);

		/// <summary>A stored file's content as base64; empty when there is no file.</summary>
		string FileToBase64(string fileName);

		/// <summary>The error code of the last web service call (0: none failed).</summary>
		short nSOAPErr { get; set; }

		/// <summary>The error code of the last web service call (0: none failed).</summary>
		short GetSoapErr();

		/// <summary>The error message of the last web service call (empty: none failed).</summary>
		string GetSoapErrMsg();

		/// <summary>The web service locations of the program's settings.</summary>
		GxLocationCollection colLocations { get; }
	}
}
