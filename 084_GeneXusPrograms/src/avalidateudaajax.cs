/*
 * Checks a formula for a named extensible entity and writes the outcome as plain text, with an
 * empty body when the formula is accepted. The formula is checked by putting it on a new attribute
 * of that entity's transaction and reading it back. A web request enters through webExecute, which
 * takes both values from the request. In-process callers use execute, or executeSubmit to run it
 * on a thread-pool worker. All paths call initialize before executePrivate, which builds the
 * message and ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.Security;
using GeneXus.XML;
using GeneXus.Web.Security;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public class avalidateudaajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Integrated security is on at the high level, and no permission name is given.
		/// </summary>
		protected override bool IntegratedSecurityEnabled { get { return true ;  } }
		protected override GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityHigh ;  } }
		protected override string IntegratedSecurityPermissionName { get { return "" ;  } }
		public override void webExecute( )
		{
			context.SetDefaultTheme("GXquery");
			initialize();
			// If the request has no session cookie, one is created from the encrypted key so the
			// decrypt below has a value to read.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
			}
			GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				if ( ! entryPointCalled )
				{
					AV28ExtensibleEntityName = gxfirstwebparm;
					// When the first parameter is "viewer", no formula is read, so AV25Formula
					// stays empty and the blank-formula error path runs.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV25Formula = GetNextPar( );
					}
				}
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Owns a new context, so IsMain is true and cleanup closes its connections.
		/// </summary>
		public avalidateudaajax( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves the caller's connections open at
		/// cleanup.
		/// </summary>
		public avalidateudaajax(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ExtensibleEntityName ,
		                     string aP1_Formula )
		{
			this.AV28ExtensibleEntityName = aP0_ExtensibleEntityName;
			this.AV25Formula = aP1_Formula;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a separate instance with a copied submit configuration, so this object's fields
		/// are untouched and the call returns before validation ends.
		/// </summary>
		public void executeSubmit( string aP0_ExtensibleEntityName ,
		                           string aP1_Formula )
		{
			avalidateudaajax objavalidateudaajax;
			objavalidateudaajax = new avalidateudaajax();
			objavalidateudaajax.AV28ExtensibleEntityName = aP0_ExtensibleEntityName;
			objavalidateudaajax.AV25Formula = aP1_Formula;
			objavalidateudaajax.context.SetSubmitInitialConfig(context);
			objavalidateudaajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objavalidateudaajax);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((avalidateudaajax)stateInfo).executePrivate();
			}
			catch (System.Exception exception)
			{
				// Failures on the worker thread go to the event log and are then rethrown.
				GXUtil.SaveToEventLog("GXquery40U2HF", exception);
				throw;
			}
		}

		void executePrivate( )
		{
			// Ajax requests keep their own content type; other requests get plain UTF-8 text.
			if ( ! context.isAjaxRequest( ) )
			{
				AV15HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
			}
			// Blank or whitespace-only formulas skip the model lookup and get error 9015.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV25Formula), "") != 0 )
			{
				GXt_SdtGxContext1 = GxContext;
				new getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
				GxContext = GXt_SdtGxContext1;
				GXt_SdtGXqueryContext2 = AV29GXqueryContext;
				new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext2) ;
				AV29GXqueryContext = GXt_SdtGXqueryContext2;
				GXt_SdtGxKBModel3 = AV10DesignModel;
				// The design model comes from the current meta id in the GXquery context, so that
				// context must be loaded first.
				new getdesignmodel(context ).execute( AV29GXqueryContext.gxTpr_Currentmetaid, GxContext, out  GXt_SdtGxKBModel3) ;
				AV10DesignModel = GXt_SdtGxKBModel3;
				GxTransaction = GxTransaction.castfromkbobject(AV10DesignModel.getbytypename("1db606f2-af09-4cf9-a3b5-b481519d28f6", AV28ExtensibleEntityName));
				// An attribute with an empty name is added to the root level only to act as a
				// holder for the formula.
				GxTransaction.gxTpr_Structure.gxTpr_Root.addattribute("");
				// The item at position Count is taken as the attribute just added.
				GxTransactionAttribute = ((SdtGxTransactionAttribute)GxTransaction.gxTpr_Structure.gxTpr_Root.gxTpr_Attributes.Item(GxTransaction.gxTpr_Structure.gxTpr_Root.gxTpr_Attributes.Count));
				GxTransactionAttribute.gxTpr_Formula = AV25Formula;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "GxTransactionAttribute", GxTransactionAttribute);
				// If the stored formula differs from the input, ignoring case, the formula is
				// rejected with error 9013. For example, input "a+b" read back as "A+B" passes,
				// because both sides are upper-cased.
				if ( StringUtil.StrCmp(StringUtil.Upper( GxTransactionAttribute.gxTpr_Formula), StringUtil.Upper( AV25Formula)) != 0 )
				{
					GXt_objcol_SdtGXqueryError4 = AV26GXqueryErrors;
					new makegxqueryerrors1(context ).execute(  9013,  AV25Formula, out  GXt_objcol_SdtGXqueryError4) ;
					AV26GXqueryErrors = GXt_objcol_SdtGXqueryError4;
					GXt_char5 = Gx_msg;
					new gxqueryerrorstostring(context ).execute( AV26GXqueryErrors, out  GXt_char5) ;
					Gx_msg = GXt_char5;
				}
				else
				{
					// An empty message means the formula is valid.
					Gx_msg = "";
				}
			}
			else
			{
				GXt_objcol_SdtGXqueryError4 = AV26GXqueryErrors;
				new makegxqueryerrors0(context ).execute(  9015, out  GXt_objcol_SdtGXqueryError4) ;
				AV26GXqueryErrors = GXt_objcol_SdtGXqueryError4;
				GXt_char5 = Gx_msg;
				new gxqueryerrorstostring(context ).execute( AV26GXqueryErrors, out  GXt_char5) ;
				Gx_msg = GXt_char5;
			}
			AV15HttpResponse.AddString(Gx_msg);
			// A redirect location set during the run is followed once and then cleared.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
			{
				context.Redirect( context.wjLoc) ;
				context.wjLoc = "";
			}
			cleanup();
		}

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
		/// Every working object is rebuilt here so each run starts with an empty error list and
		/// message, and Gx_err is reset to zero.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV15HttpResponse = new GxHttpResponse( context);
			GxContext = new SdtGxContext( context);
			GXt_SdtGxContext1 = new SdtGxContext( context);
			AV29GXqueryContext = new SdtGXqueryContext( context);
			GXt_SdtGXqueryContext2 = new SdtGXqueryContext( context);
			AV10DesignModel = new SdtGxKBModel( context);
			GXt_SdtGxKBModel3 = new SdtGxKBModel( context);
			GxTransaction = new SdtGxTransaction( context);
			GxTransactionAttribute = new SdtGxTransactionAttribute( context);
			AV26GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			Gx_msg = "";
			GXt_objcol_SdtGXqueryError4 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			GXt_char5 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short gxcookieaux;
		private short nGotPars;
		private short GxWebError ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV28ExtensibleEntityName ;
		private string AV25Formula ;
		private string Gx_msg ;
		private string GXt_char5 ;
		private bool entryPointCalled ;
		private GxHttpResponse AV15HttpResponse ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV26GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError4 ;
		private SdtGxKBModel AV10DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel3 ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
		private SdtGxTransaction GxTransaction ;
		private SdtGxTransactionAttribute GxTransactionAttribute ;
		private SdtGXqueryContext AV29GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext2 ;
	}
}
