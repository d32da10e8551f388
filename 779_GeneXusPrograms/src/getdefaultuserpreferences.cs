/*
 * Produces a user preferences object filled with fixed defaults. Callers get it through an out
 * parameter (execute) or a return value (executeUdp), or queue the work with executeSubmit. Each
 * path first creates a new SdtUserPreferencesSDT, calls initialize to reset the error code, then
 * runs executePrivate, which sets six fields and calls cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getdefaultuserpreferences : GXProcedure
	{
		public getdefaultuserpreferences( )
		{
			// Standalone use: this instance owns a new context, and IsMain makes cleanup close its
			// connections.
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested use: the caller's context is shared and its connections are left open.
		/// </summary>
		public getdefaultuserpreferences( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out SdtUserPreferencesSDT aP0_UserPreferences )
		{
			// A new object on each call means separate callers never hold the same preferences
			// instance.
			this.AV8UserPreferences = new SdtUserPreferencesSDT(context) ;
			initialize();
			executePrivate();
			aP0_UserPreferences=this.AV8UserPreferences;
		}

		public SdtUserPreferencesSDT executeUdp( )
		{
			this.AV8UserPreferences = new SdtUserPreferencesSDT(context) ;
			initialize();
			executePrivate();
			aP0_UserPreferences=this.AV8UserPreferences;
			return AV8UserPreferences ;
		}

		public void executeSubmit( out SdtUserPreferencesSDT aP0_UserPreferences )
		{
			getdefaultuserpreferences objgetdefaultuserpreferences;
			objgetdefaultuserpreferences = new getdefaultuserpreferences();
			// The queued instance receives its own preferences object and runs on a pool thread,
			// and this method does not wait for it.
			objgetdefaultuserpreferences.AV8UserPreferences = new SdtUserPreferencesSDT(context) ;
			objgetdefaultuserpreferences.context.SetSubmitInitialConfig(context);
			objgetdefaultuserpreferences.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objgetdefaultuserpreferences);
			aP0_UserPreferences=this.AV8UserPreferences;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getdefaultuserpreferences)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Errors on the pool thread are logged and then rethrown.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			AV8UserPreferences.gxTpr_Showobjectsbyname = false;
			AV8UserPreferences.gxTpr_Updaterelatedattributes = false;
			AV8UserPreferences.gxTpr_Defaultmetadata = "";
			// Language is "English" and paging is on, with 30 items per page.
			AV8UserPreferences.gxTpr_Language = "English";
			AV8UserPreferences.gxTpr_Paging = true;
			AV8UserPreferences.gxTpr_Pagesize = 30;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private SdtUserPreferencesSDT aP0_UserPreferences ;
		private SdtUserPreferencesSDT AV8UserPreferences ;
	}
}
