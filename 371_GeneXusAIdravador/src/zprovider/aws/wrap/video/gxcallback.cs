/*
 * Handles HTTP callbacks whose "x-amz-sns-message-type" header follows the Amazon SNS message
 * types. It confirms subscription and unsubscription requests by fetching the payload's subscribe
 * URL, and it ignores any other non-Notification message. For a Notification, it decodes the job
 * status and looks up the pending job list for that job tag in a shared cache. Once no
 * "@"-prefixed entry remains in that list, it takes the target object name from a second cache and
 * removes that entry. It then runs the named object with the job tag, or redirects to it as a page
 * when it cannot be loaded as a class. Each path logs its decisions through two log procedures.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.aws.wrap.video
{
	public class gxcallback : GeneXus.Http.GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute()
		{
			context.SetDefaultTheme("Carmine", false);
			initialize();
			// A missing session cookie is created before the next line decrypts it, so GXKey is
			// always derived from a cookie value.
			if (StringUtil.RTrim(context.GetCookie("GX_SESSION_ID")) == "")
			{
				gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64(GeneXus.Encryption.Crypto.GetEncryptionKey(), GeneXus.Encryption.Crypto.GetServerKey()), "", DateTime.MinValue, "", (short)(context.GetHttpSecure()));
			}
			GXKey = Decrypt64(context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey());
			if (nGotPars == 0)
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar();
			}
			// Request processing only happens when no web error was recorded during setup.
			if (GxWebError == 0)
			{
				ExecutePrivate();
			}
			cleanup();
		}

		public gxcallback()
		{
			// The standalone entry point owns its context, so IsMain is true and cleanup closes
			// that context's connections.
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public gxcallback(IGxContext context)
		{
			// A caller-supplied context is shared, so IsMain is false and cleanup leaves its
			// connections open.
			this.context = context;
			IsMain = false;
		}

		public void execute()
		{
			// initialize must run first, because ExecutePrivate relies on the request, client and
			// cache objects it allocates.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit()
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			AV24logProperties = new GeneXus.Utils.PrireNor();
			AV9gxCallBackPayload = new SdtGxCallBackPayload(context);
			// The raw request body is parsed as the outer payload; the job data itself sits in
			// that payload's Message field as a second JSON document.
			AV9gxCallBackPayload.FromJSonString(AV12httpRequest.ToString(), null);
			AV10headerValue = AV12httpRequest.GetHeader("x-amz-sns-message-type");
			if (StringUtil.StrCmp(AV10headerValue, "SubscriptionConfirmation") == 0)
			{
				// Fetching the subscribe URL is what confirms the subscription; no response
				// content is used.
				AV11httpClient.Execute("GET", AV9gxCallBackPayload.gxTpr_Subscribeurl);
				context.nUserReturn = 1;
				if (context.WillRedirect())
				{
					context.Redirect(context.wjLoc);
					context.wjLoc = "";
				}
				cleanup();
				return;
			}
			else if (StringUtil.StrCmp(AV10headerValue, "UnsubscribeConfirmation") == 0)
			{
				AV11httpClient.Execute("GET", AV9gxCallBackPayload.gxTpr_Subscribeurl);
				context.nUserReturn = 1;
				if (context.WillRedirect())
				{
					context.Redirect(context.wjLoc);
					context.wjLoc = "";
				}
				cleanup();
				return;
			}
			else if (StringUtil.StrCmp(AV10headerValue, "Notification") != 0)
			{
				context.nUserReturn = 1;
				if (context.WillRedirect())
				{
					context.Redirect(context.wjLoc);
					context.wjLoc = "";
				}
				cleanup();
				return;
			}
			AV24logProperties.Set("Payload", AV9gxCallBackPayload.gxTpr_Message);
			AV8gxCallBackNotification = new SdtGxCallBackNotification(context);
			AV8gxCallBackNotification.FromJSonString(AV9gxCallBackPayload.gxTpr_Message, null);
			AV18jobTag = AV8gxCallBackNotification.gxTpr_Jobtag;
			AV15jobId = AV8gxCallBackNotification.gxTpr_Jobid;
			AV22status = AV8gxCallBackNotification.gxTpr_Status;
			AV24logProperties.Set("JobTag", AV18jobTag);
			AV24logProperties.Set("JobId", AV15jobId);
			AV24logProperties.Set("Status", AV22status);
			AV14jobCache = GeneXus.Utils.CacheAPI.GetCache("GXAI_AWS_CALLBACK_JOBS");
			// The cache holds, per job tag, a JSON list of job ids each stored with a leading "@".
			// For example, job id "123" is looked up as "@123".
			AV17jobIds.FromJSonString(AV14jobCache.Get(AV18jobTag), null);
			AV16jobId_ = "@" + AV15jobId;
			AV13index = AV17jobIds.IndexOf(AV16jobId_);
			// Only a positive index counts as a found job; a job id not in the list is logged as
			// Skipped and the list is left unchanged.
			if (AV13index > 0)
			{
				if (StringUtil.StrCmp(AV22status, "COMPLETED") == 0)
				{
					AV24logProperties.Set("Action", "Processed");
				}
				else
				{
					AV24logProperties.Set("Action", "Removed");
				}
				// The list is written back to the cache under the same job tag as the same JSON
				// form.
				AV14jobCache.Set(AV18jobTag, AV17jobIds.ToJSonString(false), 0);
			}
			else
			{
				AV24logProperties.Set("Action", "Skipped");
			}
			// Any remaining "@" in the serialized list means some job for this tag is still
			// pending. The request logs Waiting and stops without running the target object.
			if (StringUtil.Contains(AV17jobIds.ToJSonString(false), "@"))
			{
				AV24logProperties.Set("Return", "Waiting");
				AV19logMsg = AV24logProperties.ToJSonString();
				new GeneXus.AI.dravador.zcommon.debug.log(context).execute(AV19logMsg, AV25Pgmname);
				new GeneXus.AI.dravador.zcommon.debug.custom.log(context).execute(AV19logMsg, AV25Pgmname);
				context.nUserReturn = 1;
				if (context.WillRedirect())
				{
					context.Redirect(context.wjLoc);
					context.wjLoc = "";
				}
				cleanup();
				return;
			}
			AV20objCache = GeneXus.Utils.CacheAPI.GetCache("GXAI_AWS_CALLBACK_OBJECT");
			AV21object = AV20objCache.Get(AV18jobTag);
			AV24logProperties.Set("Object", AV21object);
			// The object entry is removed right after it is read, so the target is looked up only
			// once per job tag.
			AV20objCache.Remove(AV18jobTag);
			AV24logProperties.Set("Done", "Waiting");
			AV19logMsg = AV24logProperties.ToJSonString();
			new GeneXus.AI.dravador.zcommon.debug.log(context).execute(AV19logMsg, AV25Pgmname);
			new GeneXus.AI.dravador.zcommon.debug.custom.log(context).execute(AV19logMsg, AV25Pgmname);
			AV23videoId = AV18jobTag;
			try
			{
				args = new object[] { AV23videoId };
				// Runs the object's execute method with the job tag as its only argument. If the
				// call hands back a one-element array, that element replaces the video id used
				// below.
				ClassLoader.WebExecute(AV21object, "GeneXus.AI", AV21object.ToLower().Trim(), new object[] { context }, "execute", args);
				if ((args != null) && (args.Length == 1))
				{
					AV23videoId = (string)(args[0]);
				}
			}
			catch (GxClassLoaderException)
			{
				// When the object cannot be loaded as a class, it is reached by redirect instead.
				// A name without the suffix gets ".aspx" added, so "abc" becomes "abc.aspx", while
				// a name like "view.aspx" is used unchanged. In both cases the video id is
				// URL-encoded as the parameter.
				if ((AV21object.Trim().Length < 6) || (AV21object.Substring(AV21object.Trim().Length - 5, 5) != ".aspx"))
				{
					context.wjLoc = formatLink(AV21object + ".aspx", new object[] { UrlEncode(StringUtil.RTrim(AV23videoId)) }, new string[] { });
				}
				else
				{
					context.wjLoc = formatLink(AV21object, new object[] { UrlEncode(StringUtil.RTrim(AV23videoId)) }, new string[] { });
				}
			}
			if (context.WillRedirect())
			{
				context.Redirect(context.wjLoc);
				context.wjLoc = "";
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			base.cleanup();
			// Connections are closed only when this instance created its own context.
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV24logProperties = new GeneXus.Utils.PrireNor();
			AV9gxCallBackPayload = new SdtGxCallBackPayload(context);
			AV12httpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
			AV10headerValue = "";
			AV11httpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV8gxCallBackNotification = new SdtGxCallBackNotification(context);
			AV18jobTag = "";
			AV15jobId = "";
			AV22status = "";
			AV14jobCache = new GeneXus.Utils.CacheAPI();
			AV17jobIds = new GxSimpleCollection<string>();
			AV16jobId_ = "";
			AV19logMsg = "";
			AV25Pgmname = "";
			// This program name is passed to both log procedures together with each log message.
			AV25Pgmname = "DravaDor.zProvider.AWS.Wrap.Video.GxCallBack";
			AV20objCache = new GeneXus.Utils.CacheAPI();
			AV21object = "";
			AV23videoId = "";
			AV25Pgmname = "DravaDor.zProvider.AWS.Wrap.Video.GxCallBack";
		}

		private short gxcookieaux;
		private short nGotPars;
		private short GxWebError;
		private long AV13index;
		/// <summary>
		/// Decrypted value of the session cookie, set on every web request.
		/// </summary>
		private string GXKey;
		private string gxfirstwebparm;
		private string AV25Pgmname;
		private bool entryPointCalled;
		private string AV19logMsg;
		private string AV10headerValue;
		private string AV18jobTag;
		private string AV15jobId;
		private string AV22status;
		private string AV16jobId_;
		private string AV21object;
		private string AV23videoId;
		private GeneXus.Utils.CacheAPI AV14jobCache;
		private GeneXus.Utils.CacheAPI AV20objCache;
		private GeneXus.Http.Client.GxHttpClient AV11httpClient;
		private GeneXus.Http.Server.GxHttpRequest AV12httpRequest;
		/// <summary>
		/// Collects the key/value pairs (Payload, JobTag, JobId, Status, Action and others) that
		/// are serialized into each log message.
		/// </summary>
		private GeneXus.Utils.PrireNor AV24logProperties;
		private SdtGxCallBackPayload AV9gxCallBackPayload;
		private SdtGxCallBackNotification AV8gxCallBackNotification;
		private GeneXus.Utils.GxSimpleCollection<string> AV17jobIds;
		private object[] args;
	}

}
