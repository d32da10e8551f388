/*
 * Reads the value stored under a key in the web session of the procedure's context and hands it
 * back. initialize fetches the session from the context, and executePrivate performs a single Get
 * with the key before cleanup. execute passes the value out, executeUdp returns it, and
 * executeSubmit runs the lookup on a separate instance on the thread pool.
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
	public class getwebsessionvalue : GXProcedure
	{
		public getwebsessionvalue( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		public getwebsessionvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Key ,
							 out string aP1_Value )
		{
			this.AV8Key = aP0_Key;
			// The result starts as an empty string before each run.
			this.AV9Value = "" ;
			initialize();
			executePrivate();
			aP1_Value=this.AV9Value;
		}

		public string executeUdp( string aP0_Key )
		{
			this.AV8Key = aP0_Key;
			this.AV9Value = "" ;
			initialize();
			executePrivate();
			aP1_Value=this.AV9Value;
			return AV9Value ;
		}

		/// <summary>
		/// Runs the lookup on a separate instance on a thread pool thread and returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_Key ,
								   out string aP1_Value )
		{
			getwebsessionvalue objgetwebsessionvalue;
			objgetwebsessionvalue = new getwebsessionvalue();
			objgetwebsessionvalue.AV8Key = aP0_Key;
			objgetwebsessionvalue.AV9Value = "" ;
			objgetwebsessionvalue.context.SetSubmitInitialConfig(context);
			objgetwebsessionvalue.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetwebsessionvalue);
			aP1_Value=this.AV9Value;
		}

		/// <summary>
		/// Logs any exception from the background lookup to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getwebsessionvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The session field is set only in initialize, so initialize must run first.
			AV9Value = AV10WebSession.Get(AV8Key);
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
			// The session comes from this context, so a procedure built on a caller's context
			// reads the caller's session.
			AV10WebSession = context.GetSession();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8Key ;
		private string AV9Value ;
		private IGxSession AV10WebSession ;
		private string aP1_Value ;
	}

}
