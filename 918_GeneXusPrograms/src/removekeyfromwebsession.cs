/*
 * Deletes the entry stored under a given key from the web session of the procedure's context.
 * initialize fetches the session from the context, and executePrivate issues one Remove with the
 * key before cleanup. Only execute and executeSubmit exist, since nothing is returned;
 * executeSubmit does the removal on a separate instance on the thread pool.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class removekeyfromwebsession : GXProcedure
	{
		public removekeyfromwebsession( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		public removekeyfromwebsession( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run first because it fetches the session that executePrivate uses.
		/// </summary>
		public void execute( string aP0_Key )
		{
			this.AV8Key = aP0_Key;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Removes the key on a separate instance on a thread pool thread and returns without
		/// waiting.
		/// </summary>
		public void executeSubmit( string aP0_Key )
		{
			removekeyfromwebsession objremovekeyfromwebsession;
			objremovekeyfromwebsession = new removekeyfromwebsession();
			objremovekeyfromwebsession.AV8Key = aP0_Key;
			objremovekeyfromwebsession.context.SetSubmitInitialConfig(context);
			objremovekeyfromwebsession.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objremovekeyfromwebsession);
		}

		/// <summary>
		/// Logs any exception from the background removal to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((removekeyfromwebsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Removes the key from the session taken from this context, so a procedure sharing a
			// caller's context changes the caller's session.
			AV9WebSession.Remove(AV8Key);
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

		public override void initialize( )
		{
			// The session is taken from the context here, and executePrivate relies on it.
			AV9WebSession = context.GetSession();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8Key ;
		private IGxSession AV9WebSession ;
	}

}
