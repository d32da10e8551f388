/*
 * Clears the last-database-access date on the web-session copy of the security session when that
 * session belongs to a given user. It reads the session through gamreadwebsessionsession and
 * compares its user GUID with the argument. On a match it stores the updated session back as JSON
 * under the "GAMSession" web-session key.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamvalidcurrentusersessiontoaccessdb : GXProcedure
	{
		public gamvalidcurrentusersessiontoaccessdb( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamvalidcurrentusersessiontoaccessdb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9UserGUID = aP1_UserGUID;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9UserGUID = aP1_UserGUID;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GAMValidCurrentUserSessionToAccessDB ++++++" );
			}
			// The session is read through the GXt_SdtSessionSDT1 temporary, then copied into
			// AV10Session.
			GXt_SdtSessionSDT1 = AV10Session;
			new gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT1) ;
			AV10Session = GXt_SdtSessionSDT1;
			// This is an exact string comparison; on a mismatch nothing is written and the web
			// session is left unchanged.
			if ( StringUtil.StrCmp(AV10Session.gxTpr_User.gxTpr_Guid, AV9UserGUID) == 0 )
			{
				// DateTime.MinValue (0001-01-01) serves as the empty date written into
				// Lastaccessdb.
				AV11DateNull = DateTime.MinValue;
				AV10Session.gxTpr_Lastaccessdb = AV11DateNull;
				AV12WebSession.Set("GAMSession", AV10Session.ToJSonString(false, true));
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
			AV10Session = new SdtSessionSDT(context);
			GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
			AV11DateNull = DateTime.MinValue;
			// The web session handle is taken from the context here, so initialize must have run
			// before ExecutePrivate writes through it.
			AV12WebSession = context.GetSession();
		}

		private string AV9UserGUID ;
		private DateTime AV11DateNull ;
		private IGxSession AV12WebSession ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV10Session ;
		private SdtSessionSDT GXt_SdtSessionSDT1 ;
	}

}
