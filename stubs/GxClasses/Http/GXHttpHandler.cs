// Stand-in for GeneXus.Http.GXHttpHandler of GxClasses.dll, the runtime library of the generated
// programs: the base of the generated web panels, an ASP.NET handler that reads the request's
// parameters and runs the panel's webExecute.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;
using Newtonsoft.Json.Linq;

namespace GeneXus.Http
{
	public abstract partial class GXHttpHandler : IHttpHandler
	{
		protected IGxContext context;
		public bool IsMain = true;
		HttpContext httpContext;

		protected GXHttpHandler() { }

		/// <summary>A handler made by another program (a business component run in its caller's context) works in that context (issue 19).</summary>
		protected GXHttpHandler(IGxContext context) { this.context = context; }

		public virtual bool IsReusable => false;

		public void ProcessRequest(HttpContext httpContext)
		{
			this.httpContext = httpContext;
			if (IntegratedSecurityEnabled)
			{
				// A handler with integrated security is refused (401): this stand-in has no
				// security server to check the caller's session against.
				httpContext.Response.StatusCode = (int)System.Net.HttpStatusCode.Unauthorized;
				return;
			}
			webExecute();
		}

		HttpRequest Request => (httpContext ?? HttpContext.Current)?.Request;

		public abstract void webExecute();
		public virtual void initialize() { }
		public virtual void cleanup() { }
		public virtual void initialize_properties() { }
		public virtual void setparameters(object[] obj) { }
		/// <summary>Whether the handler asks to run on a large stack (generated handlers that say so override it); this runtime serves each request on the server's own thread.</summary>
		public virtual bool UseBigStack() { return false; }
		public virtual void InitializeDynEvents() { }
		protected virtual void createObjects() { }
		protected virtual void ExecutePrivate() { }
		public virtual string getresponse(string sGXDynURL) => string.Empty;
		public virtual string GetPgmname() => GetType().Name;
		public virtual string GetPgmdesc() => GetType().Name;
		protected virtual bool IsSpaSupported() => false;
		public virtual bool SupportAjaxEvent() => false;
		public virtual string AjaxOnSessionTimeout() => "Ignore";

		/// <summary>A named parameter of the query string ("?Name=value").</summary>
		public string GetPar(string name)
		{
			return Request?.QueryString[name] ?? string.Empty;
		}

		/// <summary>The first parameter: by its name when the query string names it, else the first
		/// positional one ("?value1,value2").</summary>
		public string GetFirstPar(string name)
		{
			HttpRequest request = Request;
			if (request == null)
				return string.Empty;
			string named = request.QueryString[name];
			if (named != null)
				return named;
			// In an AJAX event the first positional parameter is the event's marker, so a read
			// after the mode is set gives the page's first parameter, the one after it.
			int first = ajaxMode == AjaxMode.Event || isFullAjaxMode() ? 1 : 0;
			nextPar = first + 1;
			return PositionalPar(first);
		}

		int nextPar;

		/// <summary>The positional parameter after the last one read ("?value1,value2").</summary>
		public string GetNextPar()
		{
			return PositionalPar(nextPar++);
		}

		string PositionalPar(int index)
		{
			string query = Request?.Url.Query.TrimStart('?') ?? string.Empty;
			string[] pars = query.Split(',');
			return index < pars.Length && pars[index].IndexOf('=') < 0 ? HttpUtility.UrlDecode(pars[index]) : string.Empty;
		}

		public string Encrypt64(string value, string key) => CryptoImpl.Encrypt64(value, key);
		public string Decrypt64(string value, string key) => CryptoImpl.Decrypt64(value, key);

		// The web page layer that the generated panels call.

		/// <summary>Set by a page whose response is made for each request.</summary>
		protected bool isStatic = true;

		protected void ExecuteImpl()
		{
			ExecutePrivate();
		}

		/// <summary>The page opens no cursors of its own: its data stores close theirs with
		/// the connections (cleanup); a business component closes its own.</summary>
		protected virtual void CloseCursors()
		{
		}

		/// <summary>A posted form value ("" when the form has none).</summary>
		public string cgiGet(string name)
		{
			return Request?.Form[name] ?? string.Empty;
		}

		/// <summary>The parameter at the index of a programmatic call (null past the last).</summary>
		public object getParm(object[] parms, int index)
		{
			return parms != null && index < parms.Length ? parms[index] : null;
		}

		public string UrlEncode(string value)
		{
			return Uri.EscapeDataString(value ?? string.Empty);
		}

		/// <summary>A link to a page of the application, its parameters by name
		/// ("page.aspx?Name=value&amp;..."); the values come encoded.</summary>
		public string formatLink(string page, object[] values, string[] names)
		{
			string query = string.Join("&", values.Select((value, i) => names[i] + "=" + value));
			return page + ".aspx" + (query.Length > 0 ? "?" + query : string.Empty);
		}

		/// <summary>A link to a page of the application, as given ("page.aspx").</summary>
		public string formatLink(string page)
		{
			return page;
		}

		public void enableOutput() => context.OutputEnabled = true;
		public void disableOutput() => context.OutputEnabled = false;
		public bool isOutputEnabled() => context.OutputEnabled;
		public void enableJsOutput() => context.JsOutputEnabled = true;
		public void disableJsOutput() => context.JsOutputEnabled = false;
		public bool isJsOutputEnabled() => context.JsOutputEnabled;

		public void AddString(string text)
		{
			context.WriteHtmlText(text);
		}

		enum AjaxMode { None, Call, Event }
		AjaxMode ajaxMode;

		public void setAjaxCallMode() => ajaxMode = AjaxMode.Call;
		public void setAjaxEventMode() => ajaxMode = AjaxMode.Event;
		public bool isAjaxCallMode() => ajaxMode == AjaxMode.Call;

		/// <summary>An AJAX request whose first parameter asks the whole page's answer.</summary>
		public bool isFullAjaxMode()
		{
			return context.isAjaxRequest() && PositionalPar(0) == "gxfullajaxEvt";
		}

		/// <summary>The first parameter decrypted with the session's key, when it was encrypted
		/// with it; else the parameter as sent.</summary>
		public string DecryptAjaxCall(string value)
		{
			try
			{
				string key = Decrypt64(context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey());
				return key.Length == 32 && value.Length > 0 ? Decrypt64(value, key) : value;
			}
			catch (FormatException)
			{
				return value;
			}
			catch (ArgumentException)
			{
				return value;
			}
		}

		// The key that signs the page's values and its AJAX token: made for this build
		// (openssl rand), not a product key.
		static readonly byte[] SigningKey = StringToBytes("d36e7dc0441bc4a9528de226255d43029c813a7df481d17a2d937c78f0076e02");

		static byte[] StringToBytes(string hex)
		{
			byte[] bytes = new byte[hex.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
				bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
			return bytes;
		}

		/// <summary>The HMAC-SHA256 (Base64) of the component's prefix and the value, which the
		/// page sends beside the value so that the value coming back can be checked.</summary>
		public string GetSecureSignedToken(string prefix, string value, IGxContext context)
		{
			using (HMACSHA256 hmac = new HMACSHA256(SigningKey))
				return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(prefix + "\n" + (value ?? string.Empty))));
		}

		public string GetSecureSignedToken(string prefix, string value)
		{
			return GetSecureSignedToken(prefix, value, context);
		}

		public string GetSecureSignedToken(string prefix, bool value, IGxContext context)
		{
			return GetSecureSignedToken(prefix, StringUtil.BoolToStr(value), context);
		}

		public string GetSecureSignedToken(string prefix, GxUserType value, IGxContext context)
		{
			return GetSecureSignedToken(prefix, value.ToJSonString(), context);
		}

		/// <summary>Whether the token is the signature of the value (compared in constant time).</summary>
		public bool VerifySecureSignedToken(string prefix, string value, string token, IGxContext context)
		{
			byte[] expected = Encoding.ASCII.GetBytes(GetSecureSignedToken(prefix, value, context));
			byte[] given = Encoding.ASCII.GetBytes(token ?? string.Empty);
			int difference = expected.Length ^ given.Length;
			for (int i = 0; i < expected.Length && i < given.Length; i++)
				difference |= expected[i] ^ given[i];
			return difference == 0;
		}

		/// <summary>The page's AJAX token (hidden AJAX_SECURITY_TOKEN): the signature of its name.</summary>
		public void SendSecurityToken(string prefix)
		{
			GxWebStd.gx_hidden_field(context, prefix + "AJAX_SECURITY_TOKEN", GetSecureSignedToken(prefix, GetPgmname(), context));
		}

		/// <summary>
		/// A plain page load passes; an AJAX call (or any AJAX request) must carry the page's token
		/// (header or form field AJAX_SECURITY_TOKEN), else it is refused with status 403.
		/// </summary>
		public bool IsValidAjaxCall(bool insideAjaxCall)
		{
			if (!insideAjaxCall && !context.isAjaxRequest())
				return true;
			HttpRequest request = Request;
			string token = request?.Headers["AJAX_SECURITY_TOKEN"] ?? request?.Form["AJAX_SECURITY_TOKEN"];
			if (VerifySecureSignedToken(string.Empty, GetPgmname(), token, context))
				return true;
			HttpResponse response = (httpContext ?? HttpContext.Current)?.Response;
			if (response != null)
				response.StatusCode = 403;
			return false;
		}

		/// <summary>The session's key (hidden GX_AJAX_KEY), with which the client encrypts its
		/// AJAX calls' first parameter.</summary>
		public void SendAjaxEncryptionKey()
		{
			string cookie = context.GetCookie("GX_SESSION_ID");
			GxWebStd.gx_hidden_field(context, "GX_AJAX_KEY", cookie.Length == 0 ? string.Empty : Decrypt64(cookie, Crypto.GetServerKey()));
		}

		readonly Dictionary<string, string> eventMetadata = new Dictionary<string, string>();

		/// <summary>Adds to an event's metadata (JSON text that may come in several pieces).</summary>
		public void setEventMetadata(string eventName, string json)
		{
			eventMetadata.TryGetValue(eventName, out string text);
			eventMetadata[eventName] = text + json;
		}

		/// <summary>Runs the event handler the call names (one the page's event metadata declares)
		/// and answers the AJAX JSON; an undeclared name gets status 404.</summary>
		public void dyncall(string handlerName)
		{
			if (eventMetadata.Count == 0)
				InitializeDynEvents();
			bool declared = eventMetadata.Values.Any(json => (string)JObject.Parse(json)["handler"] == handlerName);
			MethodInfo method = declared ? GetType().GetMethod(handlerName, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null) : null;
			if (method == null)
			{
				HttpResponse response = (httpContext ?? HttpContext.Current)?.Response;
				if (response != null)
					response.StatusCode = 404;
				return;
			}
			method.Invoke(this, null);
			enableOutput();
			AddString(context.getJSONResponse());
		}

		/// <summary>Records an attribute's value for the AJAX answer.</summary>
		public void AssignAttri(string prefix, bool isMasterPage, string name, string value)
		{
			context.httpAjaxContext.ajax_rsp_assign_attri(prefix, isMasterPage, name, value);
		}

		public void AssignAttri(string prefix, bool isMasterPage, string name, bool value)
		{
			context.httpAjaxContext.ajax_rsp_assign_attri(prefix, isMasterPage, name, value);
		}

		public void AssignProp(string prefix, bool isMasterPage, string control, string property, string value, bool sendAjax)
		{
			if (sendAjax)
				context.httpAjaxContext.ajax_rsp_assign_prop(prefix, isMasterPage, control, property, value);
		}

		/// <summary>Reads a structure or collection back from its posted JSON (nothing when empty).</summary>
		public void ajax_req_read_hidden_sdt(string json, object sdt)
		{
			if (string.IsNullOrEmpty(json))
				return;
			if (sdt is IGxCollection collection)
				collection.FromJSonString(json);
			else if (sdt is GxUserType userType)
				userType.FromJSonString(json);
		}

		/// <summary>An SPA request for a page that can't be shown inside another is told to load
		/// the whole page (header X-SPA-MP).</summary>
		public void ValidateSpaRequest()
		{
			if (context.isSpaRequest() && !IsSpaSupported())
				context.GX_webresponse.AppendHeader("X-SPA-MP", GetPgmname());
		}

		/// <summary>Changes when the application's code changes, so that browsers fetch the
		/// scripts again.</summary>
		public string GetCacheInvalidationToken()
		{
			return System.IO.File.GetLastWriteTimeUtc(GetType().Assembly.Location).Ticks.ToString();
		}

		readonly List<string> styleSheets = new List<string>();

		public void AddThemeStyleSheetFile(string prefix, string file, string query)
		{
			styleSheets.Add(file + query);
		}

		/// <summary>A style sheet of the application's own (not the theme's), written at once.</summary>
		public void AddStyleSheetFile(string file, string query)
		{
			context.WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(file + query) + "\"/>");
		}

		/// <summary>Writes the style sheets added so far (from the theme's folder, Resources).</summary>
		public void CloseStyles()
		{
			foreach (string sheet in styleSheets)
				context.WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"Resources/" + HttpUtility.HtmlAttributeEncode(sheet) + "\"/>");
			styleSheets.Clear();
		}

		/// <summary>The page's web components (hidden GX_CMP_OBJS); these pages have none.</summary>
		public void SendComponentObjects()
		{
			GxWebStd.gx_hidden_field(context, "GX_CMP_OBJS", "{}");
		}

		/// <summary>The commands waiting for the client (hidden GX_SRV_CMDS, the AJAX answer's).</summary>
		public void SendServerCommands()
		{
			GxWebStd.gx_hidden_field(context, "GX_SRV_CMDS", (string)JObject.Parse(context.getJSONResponse())["gxCommands"].ToString(Newtonsoft.Json.Formatting.None));
		}

		/// <summary>Writes the page's hidden values as hidden inputs (read back by cgiGet on the
		/// next post), and its attribute values as the hidden GXState (JSON); an AJAX answer carries
		/// them in its JSON instead.</summary>
		public void SendState()
		{
			GxWebStd.gx_hidden_field(context, "GXState", context.httpAjaxContext.Values.ToString(Newtonsoft.Json.Formatting.None));
			if (context.isAjaxRequest())
				return;
			foreach (KeyValuePair<string, JToken> hidden in context.httpAjaxContext.Hiddens)
				context.WriteHtmlTextNl("<input type=\"hidden\" name=\"" + HttpUtility.HtmlAttributeEncode(hidden.Key) + "\" id=\"" + HttpUtility.HtmlAttributeEncode(hidden.Key)
					+ "\" value=\"" + HttpUtility.HtmlAttributeEncode((string)hidden.Value) + "\"/>");
		}

		/// <summary>Sends what the page has written so far to the client.</summary>
		public void flushBuffer()
		{
			(httpContext ?? HttpContext.Current)?.Response.Flush();
		}

		/// <summary>Ends the response of the request this handler serves.</summary>
		public void ExitApp()
		{
			(httpContext ?? HttpContext.Current)?.ApplicationInstance?.CompleteRequest();
		}

		/// <summary>Whether the handler asks its caller to be signed in (a handler overrides it).</summary>
		protected virtual bool IntegratedSecurityEnabled => false;
		protected virtual GAMSecurityLevel IntegratedSecurityLevel => GAMSecurityLevel.SecurityLow;
		/// <summary>The permission the caller must hold, when the handler names one.</summary>
		protected virtual string IntegratedSecurityPermissionName => string.Empty;
		/// <summary>Asks the client to call a method of a user control on the page (for example the
		/// dispatcher's CallTracker with an event's name and data): a "ucmethod" command of the AJAX
		/// answer naming the component prefix, the control, the method and its arguments as JSON.</summary>
		public void executeUsercontrolMethod(string prefix, bool isMasterPage, string containerName, string methodName, string input, object[] parms)
		{
			JArray args = new JArray();
			foreach (object parm in parms ?? new object[0])
			{
				if (parm is GxUserType sdt)
					args.Add(sdt.GetJSONObject());
				else if (parm is IGxCollection collection)
					args.Add(collection.GetJSONObject());
				else
					args.Add(parm == null ? JValue.CreateNull() : JToken.FromObject(parm));
			}
			JObject command = new JObject { ["CmpContext"] = prefix, ["IsMasterPage"] = isMasterPage, ["Control"] = containerName, ["Method"] = methodName, ["Input"] = input, ["Parms"] = args };
			context.httpAjaxContext.AddCommand("ucmethod", command.ToString(Newtonsoft.Json.Formatting.None));
		}

		/// <summary>The messages the page shows: the context's list (a component swaps its own in
		/// while it runs).</summary>
		protected msglist GX_msglist
		{
			get { return context.GX_msglist; }
		}

		/// <summary>The component of that name in the namespace (the generated class, named in lower
		/// case), made with the arguments; a page whose slot names none gets the empty component.</summary>
		public static GXWebComponent getWebComponent(Type caller, string nameSpace, string name, object[] args)
		{
			if (string.IsNullOrEmpty(name))
				return new GXNullWebComponent();
			Type type = caller.Assembly.GetType(nameSpace + "." + name.ToLowerInvariant(), true);
			return (GXWebComponent)Activator.CreateInstance(type, BindingFlags.Public | BindingFlags.Instance, null, args, null);
		}
	}
}
