/*
 * Removes one key from the current web session. initialize takes the session from the context, and
 * executePrivate calls Remove with the stored key and then cleanup. The procedure returns nothing;
 * executeSubmit runs the same removal on a pool thread through a new instance.
 */
using System;
using System.Threading;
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
			// Standalone use: this instance owns a new context, and IsMain makes cleanup close its
			// connections.
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public removekeyfromwebsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Key )
		{
			this.AV8Key = aP0_Key;
			// initialize must run first because it sets AV9WebSession, which executePrivate uses.
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Key )
		{
			removekeyfromwebsession objremovekeyfromwebsession;
			objremovekeyfromwebsession = new removekeyfromwebsession();
			objremovekeyfromwebsession.AV8Key = aP0_Key;
			objremovekeyfromwebsession.context.SetSubmitInitialConfig(context);
			objremovekeyfromwebsession.initialize();
			// The removal runs later on a pool thread, and this method does not wait for it.
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objremovekeyfromwebsession);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((removekeyfromwebsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			AV9WebSession.Remove(AV8Key);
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
			// The session comes from whichever context this instance holds.
			AV9WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private string AV8Key ;
		private IGxSession AV9WebSession ;
	}
}
