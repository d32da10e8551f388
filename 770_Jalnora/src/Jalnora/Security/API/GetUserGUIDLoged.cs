/*
 * Reads the "GAMSession" entry from the web session and returns the user GUID stored in it. If the
 * entry is missing or blank, it returns an empty string. When the entry has text, that text is
 * parsed as JSON into an SdtSessionSDT, and the GUID comes from its User part. Each entry point
 * calls initialize before executePrivate, because initialize fetches the web session and creates
 * the SDT that executePrivate reads.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class getuserguidloged : GXProcedure
	{
		public getuserguidloged( )
		{
			// With its own context, the instance is marked main, so cleanup closes that context's
			// connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public getuserguidloged( IGxContext context )
		{
			// Shares the caller's context; with IsMain false, cleanup leaves the caller's
			// connections open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_UserLogin )
		{
			this.AV8UserLogin = "" ;
			initialize();
			executePrivate();
			aP0_UserLogin=this.AV8UserLogin;
		}

		public string executeUdp( )
		{
			this.AV8UserLogin = "" ;
			initialize();
			executePrivate();
			aP0_UserLogin=this.AV8UserLogin;
			return AV8UserLogin ;
		}

		public void executeSubmit( out string aP0_UserLogin )
		{
			getuserguidloged objgetuserguidloged;
			objgetuserguidloged = new getuserguidloged();
			objgetuserguidloged.AV8UserLogin = "" ;
			objgetuserguidloged.context.SetSubmitInitialConfig(context);
			objgetuserguidloged.initialize();
			// A new instance, configured from this context, runs executePrivate on a pool thread;
			// this call returns without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgetuserguidloged);
			aP0_UserLogin=this.AV8UserLogin;
		}

		void executePrivateCatch( object stateInfo )
		{
			try {
				 ((getuserguidloged)stateInfo).executePrivate();
			} catch ( Exception e ){
				// A failure on the pool thread is written to the event log and then rethrown.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8UserLogin = "";
			AV14String = AV15WebSession.Get("GAMSession");
			// A missing or all-blank value skips parsing, so the result stays the empty string set
			// just above.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV14String))) )
			{
				AV13Session.FromJSonString(AV14String, null);
				AV8UserLogin = AV13Session.gxTpr_User.gxTpr_Guid;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV14String = "";
			AV15WebSession = context.GetSession();
			AV13Session = new SdtSessionSDT(context);
			context.Gx_err = 0;
		}

		private string AV14String ;
		private string AV8UserLogin ;
		private IGxSession AV15WebSession ;
		private string aP0_UserLogin ;
		private SdtSessionSDT AV13Session ;
	}

}
