/*
 * Runs the GXquery start-up step. It loads a knowledge-base catalog, initializes it with the
 * GXquery catalog, then hands the authorization check to startblandcheckauthorization and returns
 * that procedure's error list. The synchronous entry points follow one path: store the two flags,
 * create an empty error collection, call initialize to build the catalog, then call
 * executePrivate, which ends with cleanup. executeSubmit instead runs a separately configured
 * instance on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using System;
using GeneXus.Data;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class initializegxquery : GXProcedure
	{
		/// <summary>
		/// Standalone form: it builds its own context and data stores and marks itself main, so
		/// cleanup will close its connections.
		/// </summary>
		public initializegxquery( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested form: it shares the caller's context and is not main, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public initializegxquery( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( bool aP0_CheckConcurrentsUsers ,
                        bool aP1_IsStartSessionByToken ,
                        out IGxCollection aP2_GXqueryErrors )
		{
			this.AV25CheckConcurrentsUsers = aP0_CheckConcurrentsUsers;
			this.AV26IsStartSessionByToken = aP1_IsStartSessionByToken;
			this.AV15GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV15GXqueryErrors;
		}

		public IGxCollection executeUdp( bool aP0_CheckConcurrentsUsers ,
                                        bool aP1_IsStartSessionByToken )
		{
			this.AV25CheckConcurrentsUsers = aP0_CheckConcurrentsUsers;
			this.AV26IsStartSessionByToken = aP1_IsStartSessionByToken;
			this.AV15GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV15GXqueryErrors;
			return AV15GXqueryErrors ;
		}

		/// <summary>
		/// Returns at once, before the queued work runs. The work uses a fresh instance whose
		/// context copies this one's submit settings, so the out value is this instance's field
		/// rather than the queued run's errors.
		/// </summary>
		public void executeSubmit( bool aP0_CheckConcurrentsUsers ,
								   bool aP1_IsStartSessionByToken ,
								   out IGxCollection aP2_GXqueryErrors )
		{
			initializegxquery objinitializegxquery;
			objinitializegxquery = new initializegxquery();
			objinitializegxquery.AV25CheckConcurrentsUsers = aP0_CheckConcurrentsUsers;
			objinitializegxquery.AV26IsStartSessionByToken = aP1_IsStartSessionByToken;
			objinitializegxquery.AV15GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			objinitializegxquery.context.SetSubmitInitialConfig(context);
			objinitializegxquery.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objinitializegxquery);
			aP2_GXqueryErrors=this.AV15GXqueryErrors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((initializegxquery)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the pool thread are written to the event log under a fixed source
				// name and then rethrown.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			// The catalog built in initialize must already exist here, since it is the first thing
			// used.
			AV17KBCatalog.initializewithgxquerycatalog();
			// The collection created by the caller is replaced by whatever the authorization
			// procedure returns through its out parameter.
			new startblandcheckauthorization(context ).execute(  AV25CheckConcurrentsUsers,  AV26IsStartSessionByToken, out  AV15GXqueryErrors) ;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only a main instance closes connections; a nested one leaves them to the context's
			// owner.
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
			AV17KBCatalog = new GeneXus.Programs.SdtKBCatalog(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private bool AV25CheckConcurrentsUsers ;
		private bool AV26IsStartSessionByToken ;
		private IGxCollection aP2_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV15GXqueryErrors ;
		private GeneXus.Programs.SdtKBCatalog AV17KBCatalog ;
	}

}
