/*
 * Returns the base URL for static content, read from the context's StaticContentBase. A value of
 * exactly "/" is returned as an empty string, and any other value is returned unchanged. The
 * execute and executeUdp entry points run the work synchronously, while executeSubmit runs it on a
 * thread-pool thread in a separate instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Http.Server;
namespace GXflow.Programs
{
	public class pwfgetstaticcontentbaseurl : GXProcedure
	{
		/// <summary>
		/// Owns a new GxContext, so cleanup closes its connections after the run.
		/// </summary>
		public pwfgetstaticcontentbaseurl( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Uses the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public pwfgetstaticcontentbaseurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry; baseUrl is reset to empty before the work runs.
		/// </summary>
		public void execute( out string aP0_baseUrl )
		{
			this.AV8baseUrl = "" ;
			initialize();
			executePrivate();
			aP0_baseUrl=this.AV8baseUrl;
		}

		public string executeUdp( )
		{
			this.AV8baseUrl = "" ;
			initialize();
			executePrivate();
			aP0_baseUrl=this.AV8baseUrl;
			return AV8baseUrl ;
		}

		/// <summary>
		/// Queues the work on a new instance whose context takes the submit configuration from this
		/// one, and returns without waiting for it.
		/// </summary>
		public void executeSubmit( out string aP0_baseUrl )
		{
			pwfgetstaticcontentbaseurl objpwfgetstaticcontentbaseurl;
			objpwfgetstaticcontentbaseurl = new pwfgetstaticcontentbaseurl();
			objpwfgetstaticcontentbaseurl.AV8baseUrl = "" ;
			objpwfgetstaticcontentbaseurl.context.SetSubmitInitialConfig(context);
			objpwfgetstaticcontentbaseurl.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfgetstaticcontentbaseurl);
			aP0_baseUrl=this.AV8baseUrl;
		}

		/// <summary>
		/// Records the failure in the event log before rethrowing it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfgetstaticcontentbaseurl)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U2 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The selector is set to 1, so the StaticContentBase branch builds the result.
			AV27gen = 1;
			if ( AV27gen == 1 )
			{
				AV28static = ((GxContext)context).StaticContentBase;
				// A root-only base "/" becomes "", while a base such as "/static/" is returned as
				// is.
				if ( StringUtil.StrCmp(AV28static, "/") == 0 )
				{
					AV8baseUrl = "";
				}
				else
				{
					AV8baseUrl = AV28static;
				}
			}
			else if ( AV27gen == 2 )
			{
				AV8baseUrl = AV14HttpRequest.ScriptPath;
				AV8baseUrl = StringUtil.StringReplace( AV8baseUrl, "/servlet", "");
				if ( StringUtil.StringSearchRev( AV8baseUrl, "/", -1) != StringUtil.Len( AV8baseUrl) )
				{
					AV8baseUrl += "/";
				}
				AV28static = StringUtil.StringReplace( AV28static, "/", "");
				AV8baseUrl = AV8baseUrl + AV28static + "/";
			}
			else
			{
				AV8baseUrl = "";
			}
			// Cleanup runs on every path before the result is read back.
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV28static = "";
			// The request object is created against this instance's context during initialize.
			AV14HttpRequest = new GxHttpRequest( context);
			context.Gx_err = (short)(0) ;
		}

		/// <summary>
		/// Configuration values are loaded lazily on first read and cached statically for all
		/// instances.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Adds a trailing dot only when a schema name is configured.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		private short AV27gen ;
		private string AV8baseUrl ;
		private string AV28static ;
		private string aP0_baseUrl ;
		private GxHttpRequest AV14HttpRequest ;
	}

}
