/*
 * Moves a menu option one place up in its menu by delegating the reorder to
 * applicationmenuoptionchangeorder with the localized "Up" message. The option must carry a
 * non-blank Guid; otherwise no reorder happens and an error is returned instead. The public entry
 * points store the inputs in fields and give each run a fresh error collection, then call
 * initialize and executePrivate in that order. The errors collection is the result, and an empty
 * collection means success.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public class applicationmenuoptionmoveup : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads its data stores, and IsMain
		/// is true so that cleanup closes the connections it opened.
		/// </summary>
		public applicationmenuoptionmoveup( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern") ;
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, and IsMain false keeps cleanup from
		/// closing connections the caller still owns.
		/// </summary>
		public applicationmenuoptionmoveup( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtApplicationMenuOptionSDT aP0_ApplicationMenuOption ,
							 int aP1_RepositoryId ,
							 long aP2_ApplicationId ,
							 long aP3_MenuId ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV8ApplicationMenuOption = aP0_ApplicationMenuOption;
			this.AV14RepositoryId = aP1_RepositoryId;
			this.AV13ApplicationId = aP2_ApplicationId;
			this.AV12MenuId = aP3_MenuId;
			// A new collection per call keeps errors from an earlier call on this instance out of
			// the result.
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP4_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationMenuOptionSDT aP0_ApplicationMenuOption ,
														 int aP1_RepositoryId ,
														 long aP2_ApplicationId ,
														 long aP3_MenuId )
		{
			this.AV8ApplicationMenuOption = aP0_ApplicationMenuOption;
			this.AV14RepositoryId = aP1_RepositoryId;
			this.AV13ApplicationId = aP2_ApplicationId;
			this.AV12MenuId = aP3_MenuId;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP4_Errors=this.AV9Errors;
			return AV9Errors ;
		}

		/// <summary>
		/// Configures a separate instance on the caller's thread and runs its initialize there,
		/// then queues only executePrivate on the thread pool and returns without waiting for it.
		/// </summary>
		public void executeSubmit( SdtApplicationMenuOptionSDT aP0_ApplicationMenuOption ,
								   int aP1_RepositoryId ,
								   long aP2_ApplicationId ,
								   long aP3_MenuId ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			applicationmenuoptionmoveup objapplicationmenuoptionmoveup;
			objapplicationmenuoptionmoveup = new applicationmenuoptionmoveup();
			objapplicationmenuoptionmoveup.AV8ApplicationMenuOption = aP0_ApplicationMenuOption;
			objapplicationmenuoptionmoveup.AV14RepositoryId = aP1_RepositoryId;
			objapplicationmenuoptionmoveup.AV13ApplicationId = aP2_ApplicationId;
			objapplicationmenuoptionmoveup.AV12MenuId = aP3_MenuId;
			objapplicationmenuoptionmoveup.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationmenuoptionmoveup.context.SetSubmitInitialConfig(context);
			objapplicationmenuoptionmoveup.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objapplicationmenuoptionmoveup);
			aP4_Errors=this.AV9Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationmenuoptionmoveup)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log before it is rethrown, so
				// worker-thread failures leave a trace.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV11isOk = false;
			// RTrim makes a Guid of only spaces count as empty, so it takes the error branch
			// instead of reaching the reorder.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationMenuOption.gxTpr_Guid)) )
			{
				// The out argument replaces AV9Errors with the collection that the reorder
				// procedure produced, so its errors become this procedure's result.
				new applicationmenuoptionchangeorder(context ).execute(  context.GetMessage( "Up", ""),  AV14RepositoryId,  AV13ApplicationId,  AV12MenuId,  AV8ApplicationMenuOption, out  AV9Errors) ;
				if ( AV9Errors.Count == 0 )
				{
					AV11isOk = true;
				}
			}
			else
			{
				// Error code 39 gets its text from gxdomaingamerrormessages, so the message
				// follows that table rather than a literal here.
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 39;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				AV9Errors.Add(AV10Error, 0);
			}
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
			AV10Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private int AV14RepositoryId ;
		private long AV13ApplicationId ;
		private long AV12MenuId ;
		private bool AV11isOk ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtApplicationMenuOptionSDT AV8ApplicationMenuOption ;
		private SdtErrorSDT AV10Error ;
	}

}
