/*
 * Returns the GUID of the user in the current web session, or an empty string when the session
 * holds no token. It reads the session through gamreadwebsessionsession, and the token is the only
 * condition checked before the GUID is taken.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Data;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public  class getuserguidlogged : GXProcedure
	{
		public getuserguidlogged( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getuserguidlogged( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_UserLogin )
		{
			this.AV8UserLogin = "" ;
			initialize();
			ExecutePrivate();
			aP0_UserLogin=this.AV8UserLogin;
		}

		public String executeUdp( )
		{
			execute(out aP0_UserLogin);
			return AV8UserLogin ;
		}

		public void executeSubmit( out string aP0_UserLogin )
		{
			this.AV8UserLogin = "" ;
			SubmitImpl();
			aP0_UserLogin=this.AV8UserLogin;
		}

		protected override void ExecutePrivate( )
		{
			// Reset first, so that any path without a token returns "".
			AV8UserLogin = "";
			GXt_SdtSessionSDT1 = AV13Session;
			new gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT1) ;
			AV13Session = GXt_SdtSessionSDT1;
			// RTrim makes a token made only of spaces count as empty. For example, "   " trims to
			// "", so no GUID is returned.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Session.gxTpr_Token)) )
			{
				AV8UserLogin = AV13Session.gxTpr_User.gxTpr_Guid;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8UserLogin = "";
			AV13Session = new SdtSessionSDT(context);
			GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
		}

		private string AV8UserLogin ;
		private SdtSessionSDT AV13Session ;
		private SdtSessionSDT GXt_SdtSessionSDT1 ;
		private string aP0_UserLogin ;
	}

}
