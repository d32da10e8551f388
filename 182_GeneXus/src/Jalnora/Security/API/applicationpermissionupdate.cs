/*
 * Updates one application's permission by passing the application id and a permission SDT to
 * applicationpermissionapi in "Update" mode, and reports the outcome as a success flag plus an
 * error list. execute stores the inputs in fields, runs initialize and then executePrivate on the
 * same instance, and copies the flag and errors into its out parameters. executeUdp wraps execute
 * and returns the errors directly. executeSubmit instead prepares a fresh instance and runs
 * executePrivate on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace Jalnora.Security.API
{
	public class applicationpermissionupdate : GXProcedure
	{
		/// <summary>
		/// Standalone use: the procedure builds its own context and loads its data stores, and
		/// IsMain = true makes cleanup close that context's connections.
		/// </summary>
		public applicationpermissionupdate( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: the procedure shares the caller's context, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public applicationpermissionupdate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( long aP0_ApplicationId ,
		                     SdtApplicationPermissionSDT aP1_ApplicationPermission ,
		                     out bool aP2_isOk ,
		                     out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV9ApplicationPermission = aP1_ApplicationPermission;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
		                                                 SdtApplicationPermissionSDT aP1_ApplicationPermission ,
		                                                 out bool aP2_isOk )
		{
			execute(aP0_ApplicationId, aP1_ApplicationPermission, out aP2_isOk, out aP3_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( long aP0_ApplicationId ,
		                           SdtApplicationPermissionSDT aP1_ApplicationPermission ,
		                           out bool aP2_isOk ,
		                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			applicationpermissionupdate objapplicationpermissionupdate;
			// The queued run works only on this new instance, so the out values below come from
			// the calling instance's fields as they stand now, not from the queued run's results.
			objapplicationpermissionupdate = new applicationpermissionupdate();
			objapplicationpermissionupdate.AV8ApplicationId = aP0_ApplicationId;
			objapplicationpermissionupdate.AV9ApplicationPermission = aP1_ApplicationPermission;
			objapplicationpermissionupdate.AV11isOk = false ;
			objapplicationpermissionupdate.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationpermissionupdate.context.SetSubmitInitialConfig(context);
			objapplicationpermissionupdate.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objapplicationpermissionupdate);
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((applicationpermissionupdate)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log before it is rethrown on the pool
				// thread.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV11isOk = false ;
			// The API call replaces the collection created in execute with the one it returns, and
			// that replacement is the list callers receive.
			new applicationpermissionapi(context ).execute(  "Update",  AV8ApplicationId,  AV9ApplicationPermission, out  AV10Errors) ;
			// The flag is true only when the returned list is empty; a single error entry leaves
			// it false.
			if ( AV10Errors.Count == 0 )
			{
				AV11isOk = true ;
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

		/// <summary>
		/// Resets context.Gx_err to 0 before each run.
		/// </summary>
		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private long AV8ApplicationId ;
		private bool AV11isOk ;
		private bool aP2_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtApplicationPermissionSDT AV9ApplicationPermission ;
	}

}
