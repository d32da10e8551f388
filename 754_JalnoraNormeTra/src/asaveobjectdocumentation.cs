/*
 * Saves edited documentation text for a knowledge base object when a web request arrives.
 * asaveobjectdocumentation reads the request value "DATA", splits it into an entity key and the
 * new text, loads the object from the current model and saves the text into its documentation
 * part. It gets that model from contextget, which rebuilds an SdtGxContext from the "Context" XML
 * in the web session and registers the session. saveobjectdocumentation runs the web procedure
 * without HTTP, either directly through ClassLoader or as a queued COM+ call that
 * asaveobjectdocumentationQC plays back.
 */
using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.SessionState;
using System.Web.Caching;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Webpanels;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Security;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// asaveobjectdocumentation
	/// </summary>
	public class saveobjectdocumentation : GXProcedure
	{
		/// <summary>
		/// The parameterless constructor owns a new context, so IsMain is true and cleanup closes
		/// its connections; the other constructor borrows the caller's context and leaves those
		/// connections open.
		/// </summary>
		public saveobjectdocumentation( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public saveobjectdocumentation(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			IasaveobjectdocumentationQC worker = null;
			try
			{
				Object instance;
				// The "queue:" moniker records the execute call and hands it to COM+ queued
				// components for later delivery, so executeSubmit returns without waiting for the
				// save. Any COM reference obtained is released in the finally block.
				instance = Marshal.BindToMoniker("new:Jalnora.NormeTra.asaveobjectdocumentationQC");
				worker = (IasaveobjectdocumentationQC)Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.asaveobjectdocumentationQC");
				worker.execute();
			}
			finally
			{
				if (worker != null)
				{
					Marshal.ReleaseComObject(worker);
				}
			}
			return  ;
		}

		private void executePrivate( )
		{
			args = new object[] {} ;
			// Loads asaveobjectdocumentation by name and calls its execute with this context as
			// the constructor argument and an empty argument array.
			ClassLoader.Execute("asaveobjectdocumentation","Jalnora.NormeTra","asaveobjectdocumentation", new Object[]{ context } , "execute", args) ;
			cleanup( );
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
		}

		private IGxDataStore dsGXSVer2;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private Object[] args ;
	}

	/// <summary>
	/// Runs as the COM+ side of a queued executeSubmit, outside any COM+ transaction.
	/// </summary>
	[Transaction(TransactionOption.NotSupported)]
	public class asaveobjectdocumentationQC : ServicedComponent, IRequiresSessionState, IasaveobjectdocumentationQC
	{
		public void execute()
		{
			try
			{
				// A new instance builds its own context, so the queued run does not share
				// connections with the caller.
				new Jalnora.NormeTra.asaveobjectdocumentation().execute();
			}
			catch (System.Exception ex)
			{
				// Logs the failure to the event log, then rethrows so the queued call still fails.
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", ex);
				throw;
			}
		}

		public asaveobjectdocumentationQC()
		{
		}
	}

	/// <summary>
	/// asaveobjectdocumentation
	/// </summary>
	public class asaveobjectdocumentation : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// These overrides ask the GXWebProcedure base for integrated security at the high level
		/// and supply the prefix for the execute permission.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true ;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityHigh ;
			}
		}

		protected override string ExecutePermissionPrefix
		{
			get
			{
				return "saveobjectdocumentation_Execute" ;
			}
		}

		public override void webExecute( )
		{
			context.SetDefaultTheme("IDE_WEB", false);
			initialize();
			// If the request has no GX_SESSION_ID cookie, one is created holding the encryption
			// key encrypted with the server key. The value is then decrypted back into GXKey.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 ) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// When no parameters have been read yet, the first URL parameter is taken from the
			// query.
			if ( ( nGotPars == 0 ) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
			}
			if ( ( GxWebError == 0 ) )
			{
				executePrivate();
			}
			cleanup();
		}

		public override bool UseBigStack( )
		{
			return true;
		}

		public asaveobjectdocumentation( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public asaveobjectdocumentation(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			/* GeneXus formulas. */
			GXt_SdtGxContext1 = GxContext;
			new Jalnora.NormeTra.contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			// Example: DATA "K###New text" splits on "###" into "K" and "New text". GeneXus
			// collections start at 1, so item 1 is the key and item 2 is the content.
			AV13String = AV12HttpRequest.GetValue("DATA");
			AV14Parameters = GxRegex.Split(AV13String,"###") ;
			// contextget is called again, so GxContext is rebuilt from the session once more and
			// the session is registered a second time before the model is used.
			GXt_SdtGxContext1 = GxContext;
			new Jalnora.NormeTra.contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			// If item 1 does not deserialize into a key, nothing is loaded or saved and no error
			// is raised.
			if ( GxEntityKey.deserialize(AV14Parameters.GetString(1)))
			{
				// Looks up the object by key in the model of the current context, then saves item
				// 2 into the editable content of that object's documentation part.
				GxKbObject = GxKbObject.@get(GxContext.gxTpr_Model, GxEntityKey);
				GxDocumentationPart = GxDocumentationPart.fromgxkbobject(GxKbObject);
				GxDocumentationPart.gxTpr_Editablecontent = AV14Parameters.GetString(2);
				GxDocumentationPart.save();
			}
			// Sends any redirect the context has queued and then clears the target so it is not
			// reused.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// ExitApp runs after connections close, including for the borrowed-context instance.
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			GxContext = new SdtGxContext(context);
			AV13String = "";
			AV12HttpRequest = new GxHttpRequest( context);
			AV14Parameters = new GxSimpleCollection<string>();
			GXt_SdtGxContext1 = new SdtGxContext(context);
			GxEntityKey = new SdtGxEntityKey(context);
			GxKbObject = new SdtGxKBObject(context);
			GxDocumentationPart = new SdtGxDocumentationPart(context);
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private bool entryPointCalled ;
		private string AV13String ;
		private GxHttpRequest AV12HttpRequest ;
		private SdtGxEntityKey GxEntityKey ;
		private GxSimpleCollection<string> AV14Parameters ;
		private SdtGxDocumentationPart GxDocumentationPart ;
		private SdtGxKBObject GxKbObject ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
	}
	/// <summary>
	/// Marks the interface as queueable so its execute call can be recorded and delivered later
	/// through a queue moniker.
	/// </summary>
	[InterfaceQueuing()]
	public interface IasaveobjectdocumentationQC
	{
		void execute();

	}
	/// <summary>
	/// contextget
	/// </summary>
	public class contextget : GXProcedure
	{
		public contextget( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public contextget(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtGxContext aP0_GxContext )
		{
			// A fresh SdtGxContext is built on each call, so nothing carries over from an earlier
			// execute.
			this.GxContext = new SdtGxContext(context) ;
			initialize();
			executePrivate();
			aP0_GxContext=this.GxContext;
		}

		public SdtGxContext executeUdp( )
		{
			execute(out aP0_GxContext);
			return GxContext;
		}

		public void executeSubmit( out SdtGxContext aP0_GxContext )
		{
			contextget objcontextget;
			objcontextget = new contextget();
			objcontextget.GxContext = new SdtGxContext(context) ;
			objcontextget.context.SetSubmitInitialConfig(context);
			objcontextget.initialize();
			Submit( executePrivateCatch,objcontextget);
			aP0_GxContext=this.GxContext;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((contextget)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
			// A blank location, after trailing spaces are trimmed, means no knowledge base is
			// selected.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation)) )
			{
				GxContext.gxTpr_Kbselected = false;
			}
			else
			{
				// A failed setlocation leaves Kbselected false and no version set. On success, the
				// version whose id is stored in the UI context is fetched from that knowledge
				// base.
				if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
				{
					GxContext.gxTpr_Currentversion = AV10KB.getversion((int)AV17UIContext.gxTpr_Currentversionid);
					GxContext.gxTpr_Knowledgebase = AV10KB;
					GxContext.gxTpr_Kbselected = true;
				}
				else
				{
					GxContext.gxTpr_Kbselected = false;
				}
			}
			// Session id and user details are copied whether or not a knowledge base was selected.
			GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
			GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
			GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
			// The filled GxContext is registered with the session service before cleanup.
			AV13SessionSerivce.registersession1(GxContext) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			GxContext = new SdtGxContext(context);
			AV17UIContext = new SdtUIContext(context);
			AV18WebSession = context.GetSession();
			AV10KB = new SdtKBEO(context);
			AV13SessionSerivce = new SdtSessionService(context);
		}

		private IGxSession AV18WebSession ;
		private SdtKBEO AV10KB ;
		private SdtGxContext aP0_GxContext ;
		private SdtGxContext GxContext ;
		private SdtSessionService AV13SessionSerivce ;
		private SdtUIContext AV17UIContext ;
	}
}
