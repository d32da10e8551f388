/*
 * Returns the value that the current web session holds under a key the caller supplies. initialize
 * takes the session from the context, so it must run before executePrivate reads from it. execute
 * and executeUdp hand the value back directly, while executeSubmit copies the key into a new
 * instance and runs the lookup on the thread pool.
 */
using System;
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
			context.SetDefaultTheme("GXquery") ;
		}

		/// <summary>
		/// Sharing the caller's context means the lookup reads the caller's session, and setting
		/// IsMain to false keeps cleanup from closing the caller's connections.
		/// </summary>
		public getwebsessionvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( String aP0_Key ,
							 out String aP1_Value )
		{
			this.AV8Key = aP0_Key;
			this.AV9Value = "" ;
			initialize();
			executePrivate();
			aP1_Value=this.AV9Value;
		}

		public String executeUdp( String aP0_Key )
		{
			this.AV8Key = aP0_Key;
			this.AV9Value = "" ;
			initialize();
			executePrivate();
			aP1_Value=this.AV9Value;
			return AV9Value ;
		}

		public void executeSubmit( String aP0_Key ,
								   out String aP1_Value )
		{
			getwebsessionvalue objgetwebsessionvalue;
			objgetwebsessionvalue = new getwebsessionvalue();
			objgetwebsessionvalue.AV8Key = aP0_Key;
			objgetwebsessionvalue.AV9Value = "" ;
			// The new instance takes the caller's submit configuration before initialize runs, and
			// initialize is where it picks up its session.
			objgetwebsessionvalue.context.SetSubmitInitialConfig(context);
			objgetwebsessionvalue.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetwebsessionvalue);
			aP1_Value=this.AV9Value;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getwebsessionvalue)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The result is whatever Get returns for the key, with no default applied here.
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
			AV10WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private String AV8Key ;
		private String AV9Value ;
		private IGxSession AV10WebSession ;
		private String aP1_Value ;
	}

}
