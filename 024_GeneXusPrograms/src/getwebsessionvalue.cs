/*
 * Returns the web session value stored under a given key. initialize takes the session object from
 * the procedure's context, so it must run before executePrivate; execute keeps that order and
 * hands back the value read. Built with a caller's context, it reads that caller's session, as
 * getgxquerycontext does for the key "gxqryContext".
 */
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using GeneXus.Data;
namespace GeneXus.Programs {
	public class getwebsessionvalue : GXProcedure
	{
		public getwebsessionvalue()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getwebsessionvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( string aP0_Key ,
							 out string aP1_Value )
		{
			this.AV8Key = aP0_Key;
			// Cleared before the lookup so no value from an earlier call remains.
			this.AV9Value = "" ;
			initialize();
			executePrivate();
			aP1_Value=this.AV9Value;
		}

		public String executeUdp( string aP0_Key )
		{
			execute(aP0_Key, out aP1_Value);
			return AV9Value ;
		}

		public void executeSubmit( string aP0_Key ,
								   out string aP1_Value )
		{
			getwebsessionvalue executePrivateObject;
			executePrivateObject = new getwebsessionvalue();
			executePrivateObject.AV8Key = aP0_Key;
			executePrivateObject.AV9Value = "" ;
			// The queued instance has its own context, configured from this one, so the session it
			// reads comes from that copied setup.
			executePrivateObject.context.SetSubmitInitialConfig(context);
			executePrivateObject.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,(Object)executePrivateObject);
			aP1_Value=this.AV9Value;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getwebsessionvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The result is whatever the session holds under the key; getgxquerycontext treats an
			// empty result as nothing stored.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// The session is fetched per run, so a reused instance always reads the context's
			// current session.
			AV10WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private string AV8Key ;
		private string AV9Value ;
		private IGxSession AV10WebSession ;
		private string aP1_Value ;
	}

}
