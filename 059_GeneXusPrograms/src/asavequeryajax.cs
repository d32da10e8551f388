/*
 * Saves a query sent as JSON in the request's "Data" value. It loads the design model for a meta
 * id, finds or creates the query object with the name given in that JSON, and fills that object
 * from the JSON. It then saves the object as a knowledge base object. When the SQL was changed and
 * no errors or partial restrictions come back, it refreshes the query's SQL sentence cache first.
 * Web calls take the meta id and SQL flag from request parameters; execute and executeSubmit take
 * them as arguments, and executeSubmit runs the work on a thread pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Controller;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Transaction;
using GeneXus.Web;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Message;
using GeneXus.Metadata;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Data.Common;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class asavequeryajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Integrated security is on at the high level, with an empty permission name.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityHigh;
			}
		}

		protected override string IntegratedSecurityPermissionName
		{
			get
			{
				return "";
			}
		}

		public override void webExecute( )
		{
			context.SetDefaultTheme("GXquery");
			initialize();
			// A missing session cookie is first created holding the encrypted key, so the decrypt
			// below always has a cookie value to read.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0 );
			}
			GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				if (!entryPointCalled)
				{
					// The first parameter is the meta id. When it equals "viewer", no second
					// parameter is read, and the SQL flag keeps its current value, false by
					// default.
					AV19MetaId = gxfirstwebparm;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV17SQLWasChanged = BooleanUtil.Val( GetNextPar( ));
					}
				}
			}
			// The work runs only when parameter handling set no web error; cleanup runs either
			// way.
			if ( ! ( ( GxWebError != 0 ) ) )
			{
				executePrivate();
			}
			cleanup();
		}

		public asavequeryajax( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public asavequeryajax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
						 bool aP1_SQLWasChanged )
		{
			this.AV19MetaId = aP0_MetaId;
			this.AV17SQLWasChanged = aP1_SQLWasChanged;
			// Called after the two fields are set; initialize does not reset them, but it does
			// recreate every object used by executePrivate.
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_MetaId ,
						 bool aP1_SQLWasChanged )
		{
			asavequeryajax objasavequeryajax;
			objasavequeryajax = new asavequeryajax();
			objasavequeryajax.AV19MetaId = aP0_MetaId;
			objasavequeryajax.AV17SQLWasChanged = aP1_SQLWasChanged;
			// The new instance has its own context, which takes the caller's submit settings. The
			// call returns right away, and the work runs later on a pool thread.
			objasavequeryajax.context.SetSubmitInitialConfig(context);
			objasavequeryajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objasavequeryajax);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((asavequeryajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				// After logging, the exception is rethrown on the pool thread, so the caller of
				// executeSubmit never sees it.
				throw;
			}
		}

		void executePrivate( )
		{
			AV16QueryInfoJSON = AV13HttpRequest.GetValue("Data");
			AV15QueryInfo.FromJSonString(AV16QueryInfoJSON);
			new getgxcontext(context ).execute( out  GxContext) ;
			// The GXt_ temporaries carry values through the out parameters and are then copied
			// back into the AV fields; the restriction list at 142 works the same way.
			GXt_SdtGxKBModel1 = AV8DesignModel;
			new getdesignmodel(context ).execute(  AV19MetaId,  GxContext, out  GXt_SdtGxKBModel1) ;
			AV8DesignModel = GXt_SdtGxKBModel1;
			new getorcreategxqueryobjectbyname(context ).execute(  AV8DesignModel,  AV15QueryInfo.gxTpr_Variablequeryname, out  AV14IsNewQuery, out  GxQueryObject) ;
			new loadqueryinfo(context ).execute(  AV19MetaId,  AV8DesignModel,  GxQueryObject,  AV15QueryInfo) ;
			// The SQL sentence cache is refreshed only when the SQL changed, no GXquery errors
			// came back, and the restriction list is empty.
			if ( AV17SQLWasChanged )
			{
				GXt_objcol_SdtRestriction2 = AV20Restrictions;
				new getapplyingpartialrestrictions(context ).execute(  AV19MetaId,  GxQueryObject, out  AV21GXqueryErrors, out  GXt_objcol_SdtRestriction2) ;
				AV20Restrictions = GXt_objcol_SdtRestriction2;
				if ( AV21GXqueryErrors.Count == 0 )
				{
					if ( AV20Restrictions.Count == 0 )
					{
						GxQuerySQLSentencePart = GxQueryObject.gxTpr_Sqlsentence;
						GxQuerySQLSentencePart.updatequerysqlsentencecache();
					}
				}
			}
			GxKBObject = GxQueryObject.asgxkbobject();
			// The owner update gets the current user's id. Its result is kept in AV23OwnerUpdated,
			// and the save result in AV22SaveOK.
			new updatekbobjectowner(context ).execute(  AV19MetaId,  GxKBObject.gxTpr_Type,  GxKBObject.gxTpr_Name,  new SdtGAMUser(context).getid(),  false, out  AV23OwnerUpdated) ;
			AV22SaveOK = GxKBObject.save();
			// Only a query created by the lookup at 138 is added to the user's recent queries.
			if ( AV14IsNewQuery )
			{
				new addtorecentqueries(context ).execute(  new SdtGAMUser(context).getid(),  GxKBObject.gxTpr_Name) ;
			}
			// A pending redirect location is followed once and then cleared.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that created its own context.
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
			GXKey = "";
			gxfirstwebparm = "";
			AV16QueryInfoJSON = "";
			AV13HttpRequest = new GxHttpRequest( context);
			AV15QueryInfo = new SdtCollectQueryInfoEventInfo(context);
			GxContext = new SdtGxContext( context);
			AV8DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
			GxQueryObject = new SdtGxQueryObject(context);
			AV20Restrictions = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
			GXt_objcol_SdtRestriction2 = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
			AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			GxQuerySQLSentencePart = new SdtGxQuerySQLSentencePart(context);
			GxKBObject = new SdtGxKBObject(context);
			context.Gx_err = 0;
		}

		private short gxcookieaux;
		private short nGotPars ;
		private short GxWebError ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV19MetaId ;
		private string AV16QueryInfoJSON ;
		private bool entryPointCalled ;
		private bool AV17SQLWasChanged ;
		private bool AV14IsNewQuery ;
		private bool AV23OwnerUpdated ;
		private bool AV22SaveOK ;
		private GxHttpRequest AV13HttpRequest ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV21GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtRestriction ))]
		private IGxCollection AV20Restrictions ;
		[ObjectCollection(ItemType=typeof( SdtRestriction ))]
		private IGxCollection GXt_objcol_SdtRestriction2 ;
		private SdtGxKBModel AV8DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel1 ;
		private SdtGxKBObject GxKBObject ;
		private SdtGxContext GxContext ;
		private SdtGxQueryObject GxQueryObject ;
		private SdtGxQuerySQLSentencePart GxQuerySQLSentencePart ;
		private SdtCollectQueryInfoEventInfo AV15QueryInfo ;
	}

}
