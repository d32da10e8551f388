/*
 * Decides which user GUID, if any, an OAuth 2.0 client gets back for a session. ExecutePrivate
 * expands the session scope with gamexpandscopefullcontrol and then filters it with
 * gamapplicationvalidscopes. A GUID is allowed by the gam_user_data scope or by a custom user_guid
 * or openid scope. When the application sets Clientdonotshareuserids, the session user's own GUID
 * is replaced by the value that gamgetuserguidbyapp returns for this application. Tracing goes to
 * status messages when the repository's Enabletracing is above 0.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
	public class gamoauth20validreturnuserguid : GXProcedure {
		public gamoauth20validreturnuserguid( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry point: it shares the caller's context, and IsMain = false makes cleanup
		/// leave the connections open.
		/// </summary>
		public gamoauth20validreturnuserguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Resets the result to empty before running, so a call that grants no GUID returns an
		/// empty string.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                     SdtApplicationSDT aP1_Application ,
		                     string aP2_GAMOauthType ,
		                     SdtSessionSDT aP3_Session ,
		                     out string aP4_UserGUID )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV8Application = aP1_Application;
			this.AV13GAMOauthType = aP2_GAMOauthType;
			this.AV15Session = aP3_Session;
			this.AV17UserGUID = "" ;
			initialize();
			ExecutePrivate();
			aP4_UserGUID=this.AV17UserGUID;
		}

		public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                          SdtApplicationSDT aP1_Application ,
		                          string aP2_GAMOauthType ,
		                          SdtSessionSDT aP3_Session )
		{
			execute(aP0_CacheRepository, aP1_Application, aP2_GAMOauthType, aP3_Session, out aP4_UserGUID);
			return AV17UserGUID ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           SdtApplicationSDT aP1_Application ,
		                           string aP2_GAMOauthType ,
		                           SdtSessionSDT aP3_Session ,
		                           out string aP4_UserGUID )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV8Application = aP1_Application;
			this.AV13GAMOauthType = aP2_GAMOauthType;
			this.AV15Session = aP3_Session;
			this.AV17UserGUID = "" ;
			SubmitImpl();
			aP4_UserGUID=this.AV17UserGUID;
		}

		protected override void ExecutePrivate( )
		{
			// Traces the inputs. Ids are formatted with Str at width 9 for the repository and 12
			// for the application, then trimmed.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMOauth20ValidReturnUserGUID ====== START ---");
				context.StatusMessage( "GAMTrace-&Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0)));
				context.StatusMessage( "GAMTrace-&Parm2:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8Application.gxTpr_Id), 12, 0)));
				context.StatusMessage( "GAMTrace-&Parm3:"+AV13GAMOauthType);
				context.StatusMessage( "GAMTrace-&Parm4:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV15Session.gxTpr_Applicationid), 12, 0))+"   Scope:"+StringUtil.Trim( AV15Session.gxTpr_Scope)+"   User:"+StringUtil.Trim( AV15Session.gxTpr_User.gxTpr_Guid));
			}
			new gamexpandscopefullcontrol(context ).execute(  AV9CacheRepository,  AV8Application,  AV13GAMOauthType,  AV15Session.gxTpr_Scope, out  AV14ScopeOUT) ;
			// AV14ScopeOUT is passed by ref, so the valid-scope check can rewrite the expanded
			// scope before its flags are read.
			new gamapplicationvalidscopes(context ).execute(  AV9CacheRepository,  AV8Application,  AV13GAMOauthType, ref  AV14ScopeOUT, out  AV12GAMApplicationValidScopes_SDT, out  AV11Errors) ;
			// gam_user_data takes the session user's GUID even when sharing is blocked; the check
			// further down then replaces it with the per-application value.
			if ( AV12GAMApplicationValidScopes_SDT.gxTpr_Gam_user_data )
			{
				AV17UserGUID = AV15Session.gxTpr_User.gxTpr_Guid ;
				AV16ShareUser_GUID = true ;
			}
			else
			{
				// Walks the custom scopes with a 1-based index and stops at the first user_guid or
				// openid; both branches act the same way.
				if ( AV12GAMApplicationValidScopes_SDT.gxTpr_Custom.Count > 0 )
				{
					AV18GXV1 = 1;
					while ( AV18GXV1 <= AV12GAMApplicationValidScopes_SDT.gxTpr_Custom.Count )
					{
						AV10CustomScope = ((SdtGAMApplicationValidScopes_SDT_CustomItem)AV12GAMApplicationValidScopes_SDT.gxTpr_Custom.Item(AV18GXV1));
						if ( StringUtil.StrCmp(AV10CustomScope.gxTpr_Scope, "user_guid") == 0 )
						{
							// When ids must not be shared, the GUID stays empty here and only the
							// flag is set, leaving the lookup below to supply the value.
							if ( ! AV8Application.gxTpr_Clientdonotshareuserids )
							{
								AV17UserGUID = AV15Session.gxTpr_User.gxTpr_Guid ;
							}
							AV16ShareUser_GUID = true ;
							if (true) break;
						}
						if ( StringUtil.StrCmp(AV10CustomScope.gxTpr_Scope, "openid") == 0 )
						{
							if ( ! AV8Application.gxTpr_Clientdonotshareuserids )
							{
								AV17UserGUID = AV15Session.gxTpr_User.gxTpr_Guid ;
							}
							AV16ShareUser_GUID = true ;
							if (true) break;
						}
						AV18GXV1 = (int)(AV18GXV1+1);
					}
				}
			}
			// Example: with Clientdonotshareuserids true and an openid scope granted, the flag is
			// set, so the result is gamgetuserguidbyapp's value for the session user and
			// application id, not the session GUID.
			if ( AV8Application.gxTpr_Clientdonotshareuserids )
			{
				if ( AV16ShareUser_GUID )
				{
					// GXt_char1 is a temporary that carries the current value into the call and
					// receives its out parameter.
					GXt_char1 = AV17UserGUID;
					new gamgetuserguidbyapp(context ).execute(  AV9CacheRepository,  AV15Session.gxTpr_User.gxTpr_Guid,  AV8Application.gxTpr_Id, out  GXt_char1) ;
					AV17UserGUID = GXt_char1;
				}
			}
			// Trims the result, whichever branch set it.
			AV17UserGUID = StringUtil.Trim( AV17UserGUID);
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&UserGUID:"+AV17UserGUID);
				context.StatusMessage( "GAMTrace-==-GAMOauth20ValidReturnUserGUID ====== END ---");
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a stand-alone run, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV17UserGUID = "";
			AV14ScopeOUT = "";
			AV12GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CustomScope = new SdtGAMApplicationValidScopes_SDT_CustomItem(context);
			GXt_char1 = "";
		}

		private int AV18GXV1 ;
		private string AV13GAMOauthType ;
		private string AV17UserGUID ;
		private string GXt_char1 ;
		private bool AV16ShareUser_GUID ;
		private string AV14ScopeOUT ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtApplicationSDT AV8Application ;
		private SdtSessionSDT AV15Session ;
		private SdtGAMApplicationValidScopes_SDT AV12GAMApplicationValidScopes_SDT ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtGAMApplicationValidScopes_SDT_CustomItem AV10CustomScope ;
		private string aP4_UserGUID ;
	}

}
