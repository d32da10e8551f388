/*
 * Returns the GUID of the user held in the current web session. It reads the JSON stored under the
 * GAMSession key, deserializes it into a SessionSDT and takes User.Guid. An empty or all-space
 * session value yields an empty string. initialize must run first, since it obtains the session
 * object and allocates the SDT that executePrivate uses.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using GeneXus.Http.Server;
using System.EnterpriseServices;
using GeneXus.XMLSerialize;
using GeneXus.Http;

namespace Jalnora.Security.API
{
	public class getuserguidloged : GXProcedure
	{
		private string AV14String ;
		private string AV8UserLogin ;
		private IGxSession AV15WebSession ;
		private string aP0_UserLogin ;
		private SdtSessionSDT AV13Session ;

		public getuserguidloged( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public getuserguidloged( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The result is reset before initialize and again in executePrivate, so a call without
		/// session data returns an empty string rather than a previous value.
		/// </summary>
		public void execute(out string aP0_UserLogin )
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
			// When submitted, the lookup runs on a thread-pool thread in a new instance whose
			// context is configured from this one.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objgetuserguidloged));
			aP0_UserLogin=this.AV8UserLogin;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((getuserguidloged)stateInfo).executePrivate();
			}
			catch( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV8UserLogin = "";
			// The session object comes from context.GetSession in initialize, so this reads the
			// session bound to this procedure's context.
			AV14String = AV15WebSession.Get("GAMSession");
			// RTrim makes an all-space value empty, so it is treated the same as a missing session
			// and no JSON parsing is attempted.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14String)) )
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV14String = "";
			AV15WebSession = context.GetSession();
			AV13Session = new SdtSessionSDT(context);
			context.Gx_err = 0;
		}
	}
}
