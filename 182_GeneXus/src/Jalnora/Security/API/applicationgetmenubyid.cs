/*
 * Looks up one application menu by its id through the menu API, or returns an error when the given
 * application has a blank GUID. Three entry points share one flow: each stores the inputs in the
 * AV fields, creates a fresh menu object and error collection, calls initialize, then runs
 * executePrivate, which always ends in cleanup. execute hands back results through out parameters,
 * executeUdp also returns the error collection, and executeSubmit queues a separate instance on
 * the thread pool. Database connections are closed only by an instance that created its own
 * context.
 */
using System;
using System.Web;
using System.Threading;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Xml;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.DataAccess;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Search;
namespace Jalnora.Security.API
{
	public class applicationgetmenubyid : GXProcedure
	{
		/// <summary>
		/// Builds and owns a new context, so IsMain is true and cleanup will close its connections.
		/// </summary>
		public applicationgetmenubyid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Uses the caller's context, so cleanup leaves the caller's connections open.
		/// </summary>
		public applicationgetmenubyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( SdtApplicationSDT aP0_Application ,
                           long aP1_MenuId ,
                           out SdtApplicationMenuSDT aP2_ApplicationMenu ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV10Application = aP0_Application;
			this.AV9MenuId = aP1_MenuId;
			this.AV8ApplicationMenu = new SdtApplicationMenuSDT(context) ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_ApplicationMenu=this.AV8ApplicationMenu;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                       long aP1_MenuId ,
                                                       out SdtApplicationMenuSDT aP2_ApplicationMenu )
		{
			this.AV10Application = aP0_Application;
			this.AV9MenuId = aP1_MenuId;
			this.AV8ApplicationMenu = new SdtApplicationMenuSDT(context) ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_ApplicationMenu=this.AV8ApplicationMenu;
			aP3_Errors=this.AV11Errors;
			return AV11Errors ;
		}

		public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                 long aP1_MenuId ,
                                 out SdtApplicationMenuSDT aP2_ApplicationMenu ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			applicationgetmenubyid objapplicationgetmenubyid;
			objapplicationgetmenubyid = new applicationgetmenubyid();
			objapplicationgetmenubyid.AV10Application = aP0_Application;
			objapplicationgetmenubyid.AV9MenuId = aP1_MenuId;
			objapplicationgetmenubyid.AV8ApplicationMenu = new SdtApplicationMenuSDT(context) ;
			objapplicationgetmenubyid.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// The queued instance gets its own context from its constructor, set up from this
			// one's settings.
			objapplicationgetmenubyid.context.SetSubmitInitialConfig(context);
			objapplicationgetmenubyid.initialize();
			// Returns without waiting, because executePrivate runs later on a thread-pool thread.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objapplicationgetmenubyid);
			aP2_ApplicationMenu=this.AV8ApplicationMenu;
			aP3_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationgetmenubyid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure before rethrowing it, since nothing on the calling thread can
				// catch it.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// RTrim makes a GUID made only of spaces count as missing.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Application.gxTpr_Guid)) ) )
			{
				AV8ApplicationMenu.gxTpr_Id = AV9MenuId;
				// The menu id is set on the menu before the "Display" call, and that call replaces
				// AV11Errors with the collection it returns.
				new applicationmenuapi(context ).execute( "Display",  AV10Application.gxTpr_Id,  AV8ApplicationMenu, out  AV11Errors) ;
			}
			else
			{
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 39;
				// The message text comes from the error-messages domain, keyed by the code.
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
				AV11Errors.Add(AV12Error, 0);
			}
			// Runs on both branches, so cursors and owned connections are released either way.
			cleanup();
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
			AV12Error = new SdtErrorSDT(context);
			// Clears any error status left on a shared context before the lookup starts.
			context.Gx_err = 0;
		}

		private long AV9MenuId ;
		private SdtApplicationMenuSDT aP2_ApplicationMenu ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtApplicationMenuSDT AV8ApplicationMenu ;
		private SdtApplicationSDT AV10Application ;
		private SdtErrorSDT AV12Error ;
	}

}
