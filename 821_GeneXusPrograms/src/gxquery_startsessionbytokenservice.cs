/*
 * Starts a GXquery session from a GAM token. execute and executeUdp store the token and fresh
 * output holders, call initialize and then executePrivate, and copy the errors, session token and
 * context back to the caller. executeSubmit does the same setup on a new instance and queues that
 * instance's executePrivate on the thread pool. executePrivate initializes GXquery, then reads a
 * repository GUID from the token's text before "!" and switches to the GAM connection whose
 * repository GUID matches. It then validates the token and, when no errors remain, fills the
 * context from the current GAM user and repository. An empty session token marks failure.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class gxquery_startsessionbytokenservice : GXProcedure {
		/// <summary>
		/// Length of the repository GUID prefix at the start of the token, computed from the
		/// position of the first "!".
		/// </summary>
		private short AV25Len ;
		/// <summary>
		/// One-based index into the connection collection while searching for the token's
		/// repository.
		/// </summary>
		private int AV29GXV1 ;
		private String AV13GAMToken ;
		private String AV26GXquerySessionToken ;
		private String AV22TokenRepositoryGUID ;
		private String GXt_char2 ;
		[ObjectCollection(ItemType=typeof(SdtGAMConnectionInfo ))]
		private IGxCollection AV9ConnectionInfoCollection ;
		[ObjectCollection(ItemType=typeof(SdtGAMError ))]
		private IGxCollection AV10GAMErrors ;
		[ObjectCollection(ItemType=typeof(SdtGXqueryError ))]
		private IGxCollection AV15GXqueryErrors ;
		[ObjectCollection(ItemType=typeof(SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
		private SdtGAMConnectionInfo AV8ConnectionInfo ;
		private SdtGAMRepository AV11GAMRepository ;
		private SdtGAMSession AV12GAMSession ;
		private SdtGxUtil AV17GXUtil ;
		private SdtGXqueryContext AV14GXqueryContext ;
		private IGxCollection aP1_GXqueryErrors ;
		private String aP2_GXquerySessionToken ;
		private SdtGXqueryContext aP3_GXqueryContext ;
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup closes the database connections when
		/// the run ends.
		/// </summary>
		public gxquery_startsessionbytokenservice( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context and clears IsMain, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gxquery_startsessionbytokenservice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( String aP0_GAMToken ,
                             out IGxCollection aP1_GXqueryErrors ,
                             out String aP2_GXquerySessionToken ,
                             out SdtGXqueryContext aP3_GXqueryContext )
		{
			this.AV13GAMToken = aP0_GAMToken;
			this.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV26GXquerySessionToken = "" ;
			this.AV14GXqueryContext = new SdtGXqueryContext(context) ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV15GXqueryErrors;
			aP2_GXquerySessionToken=this.AV26GXquerySessionToken;
			aP3_GXqueryContext=this.AV14GXqueryContext;
		}

		/// <summary>
		/// Same flow as execute, but also returns the context so it can be used as a value.
		/// </summary>
		public SdtGXqueryContext executeUdp( String aP0_GAMToken ,
                                             out IGxCollection aP1_GXqueryErrors ,
                                             out String aP2_GXquerySessionToken )
		{
			this.AV13GAMToken = aP0_GAMToken;
			this.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV26GXquerySessionToken = "" ;
			this.AV14GXqueryContext = new SdtGXqueryContext(context) ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV15GXqueryErrors;
			aP2_GXquerySessionToken=this.AV26GXquerySessionToken;
			aP3_GXqueryContext=this.AV14GXqueryContext;
			return AV14GXqueryContext ;
		}

		/// <summary>
		/// The work runs on the new instance through the thread pool. This call returns without
		/// waiting for it, and its outputs are read from this instance's fields.
		/// </summary>
		public void executeSubmit( String aP0_GAMToken ,
                                   out IGxCollection aP1_GXqueryErrors ,
                                   out String aP2_GXquerySessionToken ,
                                   out SdtGXqueryContext aP3_GXqueryContext )
		{
			gxquery_startsessionbytokenservice objgxquery_startsessionbytokenservice;
			objgxquery_startsessionbytokenservice = new gxquery_startsessionbytokenservice();
			objgxquery_startsessionbytokenservice.AV13GAMToken = aP0_GAMToken;
			objgxquery_startsessionbytokenservice.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgxquery_startsessionbytokenservice.AV26GXquerySessionToken = "" ;
			objgxquery_startsessionbytokenservice.AV14GXqueryContext = new SdtGXqueryContext(context) ;
			objgxquery_startsessionbytokenservice.context.SetSubmitInitialConfig(context);
			objgxquery_startsessionbytokenservice.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgxquery_startsessionbytokenservice);
			aP1_GXqueryErrors=this.AV15GXqueryErrors;
			aP2_GXquerySessionToken=this.AV26GXquerySessionToken;
			aP3_GXqueryContext=this.AV14GXqueryContext;
		}

		/// <summary>
		/// Runs the queued instance and logs any exception under a fixed tag before rethrowing it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxquery_startsessionbytokenservice)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Any error from initialization skips token handling, so the caller gets the errors
			// and an empty session token.
			new initializegxquery(context ).execute( true, true, out  AV15GXqueryErrors) ;
			if ( AV15GXqueryErrors.Count > 0 )
			{
				AV26GXquerySessionToken = "" ;
			}
			else
			{
				// The text before the first "!" is taken as the repository GUID. For example,
				// "abc!xyz" has "!" at position 4, which gives a length of 3 and the prefix "abc".
				AV25Len = (short)(StringUtil.StringSearch( AV13GAMToken, "!", 1)-1) ;
				AV22TokenRepositoryGUID = StringUtil.Substring( AV13GAMToken, 1, AV25Len) ;
				AV9ConnectionInfoCollection = new SdtGAM(context).getconnections();
				AV29GXV1 = 1 ;
				// GeneXus collections are one-based, so the index runs from 1 to Count. The break
				// stops at the first connection whose GUID matches. If none matches, the current
				// connection stays as it is.
				while ( AV29GXV1 <= AV9ConnectionInfoCollection.Count )
				{
					AV8ConnectionInfo = ((SdtGAMConnectionInfo)AV9ConnectionInfoCollection.Item(AV29GXV1));
					if ( StringUtil.StrCmp(AV8ConnectionInfo.gxTpr_Repositoryguid, AV22TokenRepositoryGUID) == 0 )
					{
						new SdtGAM(context).setconnection(AV8ConnectionInfo.gxTpr_Name, out  AV10GAMErrors);
						// Errors from switching the connection are converted into the GXquery
						// error collection.
						new gamerrorstogxqueryerrors(context ).execute(  AV10GAMErrors, out  AV15GXqueryErrors) ;
						if (true) break;
					}
					AV29GXV1 = (int)(AV29GXV1+1) ;
				}
				// Token validation overwrites the GAM error collection. Its conversion, through a
				// temporary, replaces AV15GXqueryErrors, so only that result decides success
				// below.
				new SdtGAMRepository(context).validaccesstoken(AV13GAMToken, out  AV12GAMSession, out  AV10GAMErrors);
				GXt_objcol_SdtGXqueryError1 = AV15GXqueryErrors;
				new gamerrorstogxqueryerrors(context ).execute(  AV10GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
				AV15GXqueryErrors = GXt_objcol_SdtGXqueryError1;
				if ( AV15GXqueryErrors.Count == 0 )
				{
					// The GAM session token, trimmed, becomes the GXquery session token handed
					// back to the caller.
					AV26GXquerySessionToken = StringUtil.Trim( AV12GAMSession.gxTpr_Token) ;
					GXt_char2 = "" ;
					new getapppath(context ).execute( out  GXt_char2) ;
					AV14GXqueryContext.gxTpr_Apppath = GXt_char2 ;
					// Each successful start gets a new unique GUID as its session id.
					AV14GXqueryContext.gxTpr_Sessionid = AV17GXUtil.getuniqueguidstr( ) ;
					AV14GXqueryContext.gxTpr_Userguid = new SdtGAMUser(context).getid();
					GXt_char2 = "" ;
					// The user type is looked up from the user GUID just stored, so the GUID must
					// be set first.
					new getusertype(context ).execute(  AV14GXqueryContext.gxTpr_Userguid, out  GXt_char2) ;
					AV14GXqueryContext.gxTpr_Usertype = GXt_char2 ;
					AV14GXqueryContext.gxTpr_Username = new SdtGAMUser(context).getname();
					AV11GAMRepository = new SdtGAMRepository(context).get();
					AV14GXqueryContext.gxTpr_Currentrepositoryname = AV11GAMRepository.gxTpr_Name ;
					if ( AV15GXqueryErrors.Count == 0 )
					{
						AV14GXqueryContext.gxTpr_Currentrepositoryid = (short)(AV11GAMRepository.getid()) ;
					}
				}
				else
				{
					AV26GXquerySessionToken = "" ;
				}
			}
			// Runs on every path, after success, failure or early errors.
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone run, then ends the program through
		/// exitApplication.
		/// </summary>
		public void cleanup( )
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

		/// <summary>
		/// Resets the working variables to empty objects and clears the context error code before
		/// each run. The execute entry points call it after setting their inputs.
		/// </summary>
		public override void initialize( )
		{
			AV22TokenRepositoryGUID = "" ;
			AV9ConnectionInfoCollection = new GxExternalCollection( context, "SdtGAMConnectionInfo", "GeneXus.Programs");
			AV8ConnectionInfo = new SdtGAMConnectionInfo(context);
			AV10GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			AV12GAMSession = new SdtGAMSession(context);
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV17GXUtil = new SdtGxUtil(context);
			GXt_char2 = "" ;
			AV11GAMRepository = new SdtGAMRepository(context);
			context.Gx_err = 0 ;
		}

	}
}
