/*
 * Stores a string in the current web session under a key, the write side of what
 * `getwebsessionvalue` reads. `initialize` fetches the session and `executePrivate` writes to it,
 * so `execute` calls them in that order. `executeSubmit` does the write on a thread-pool worker,
 * with a new instance that takes the caller's submit settings.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class setwebsessionvalue : GXProcedure {
		public setwebsessionvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public setwebsessionvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Key ,
							 string aP1_Value )
		{
			this.AV8Key = aP0_Key;
			// There is no result, so unlike the read procedure, nothing is copied back after
			// `executePrivate`.
			this.AV9Value = aP1_Value;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Key ,
								   string aP1_Value )
		{
			setwebsessionvalue objsetwebsessionvalue;
			objsetwebsessionvalue = new setwebsessionvalue();
			objsetwebsessionvalue.AV8Key = aP0_Key;
			objsetwebsessionvalue.AV9Value = aP1_Value;
			objsetwebsessionvalue.context.SetSubmitInitialConfig(context);
			objsetwebsessionvalue.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objsetwebsessionvalue);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setwebsessionvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The key and value go to the session exactly as passed; nothing here checks for an
			// empty key or value.
			AV10WebSession.Set(AV8Key, AV9Value);
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			// `exitApplication` runs after every write, while only a main instance, built without
			// a shared context, closes its connections first.
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV10WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private string AV8Key ;
		private string AV9Value ;
		private IGxSession AV10WebSession ;
	}

}
