/*
 * Resolves which GAM application the current request belongs to and returns its data as an
 * SdtApplicationSDT. gamaccessfromdevice first reports whether the call comes from a device, along
 * with an OAuth token and a client ID. For device calls without a client ID, the application id
 * comes from the SESSION row matching the repository and token, or else from the GAMSession
 * web-session value. When there is neither a client ID nor an id, gamgetwebapplicationguid
 * supplies the application GUID. Whatever identifier was found goes to gamgetcacheapplicationdata;
 * if none is found, or the loaded application has no GUID, error 39 is logged and saved through
 * gamsaverepositoryerror.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security.API;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class getcurrentapplication : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it owns a new context and binds both the GAM and Gam data
		/// stores.
		/// </summary>
		public getcurrentapplication( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves that context's connections open.
		/// </summary>
		public getcurrentapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out SdtApplicationSDT aP1_Application )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			// When no identifier is found, the caller receives an empty application object rather
			// than a loaded one.
			this.AV15Application = new SdtApplicationSDT(context) ;
			initialize();
			ExecuteImpl();
			aP1_Application=this.AV15Application;
		}

		/// <summary>
		/// Returns the application directly instead of through an out parameter; it routes through
		/// execute, using the aP1_Application field as the out target.
		/// </summary>
		public SdtApplicationSDT executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			execute(aP0_CacheRepository, out aP1_Application);
			return AV15Application ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out SdtApplicationSDT aP1_Application )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV15Application = new SdtApplicationSDT(context) ;
			SubmitImpl();
			aP1_Application=this.AV15Application;
		}

		protected override void ExecutePrivate( )
		{
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GetCurrentApplication ====== START ---") ;
				context.StatusMessage( "GAMTrace-&CacheRepository:" + AV9CacheRepository.ToJSonString(false, true)) ;
			}
			// Both identifiers start empty so the checks below can tell which lookup produced a
			// value.
			AV20AppId = 0;
			AV21AppGUID = "";
			GXt_boolean1 = AV18isFromDevice;
			new gamaccessfromdevice(context ).execute( out  AV19OauthToken, out  AV22AppClientID, out  GXt_boolean1) ;
			AV18isFromDevice = GXt_boolean1;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The token is masked as **** in the trace, so only its presence is shown.
				context.StatusMessage( "GAMTrace-&isFromDevice:" + StringUtil.BoolToStr( AV18isFromDevice) + " - &Token:" + (String.IsNullOrEmpty(StringUtil.RTrim( AV19OauthToken)) ? "" : "****") + " - &AppClientID:" + StringUtil.Trim( AV22AppClientID)) ;
			}
			if ( AV18isFromDevice )
			{
				// A client ID returned for a device call takes precedence: the token and
				// web-session lookups run only when it is blank.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22AppClientID)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19OauthToken)) )
					{
						AV24Sessions_1_repositoryid = AV9CacheRepository.gxTpr_Id;
						AV25Sessions_2_token = AV19OauthToken;
						/* Using cursor P00FU2 */
						pr_default.execute(0, new Object[] {AV24Sessions_1_repositoryid, AV25Sessions_2_token});
						// Only the first matching row is used, because the loop breaks after one
						// pass; if the cursor reports status 101 at once, the body never runs and
						// AV20AppId stays 0.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A276SesToken = P00FU2_A276SesToken[0];
							A1RepId = P00FU2_A1RepId[0];
							A1031SesAppId = P00FU2_A1031SesAppId[0];
							n1031SesAppId = P00FU2_n1031SesAppId[0];
							AV20AppId = A1031SesAppId;
							break;
						}
						pr_default.close(0);
					}
					// Fallback when the token lookup found nothing or no token was given: the
					// GAMSession value is parsed as JSON, and its application id is taken only if
					// the string is non-blank and the id is non-zero.
					if ( AV20AppId == 0 )
					{
						AV16String = AV17WebSession.Get("GAMSession");
						AV12Session.FromJSonString(AV16String, null);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16String)) && ( AV12Session.gxTpr_Applicationid != 0 ) )
						{
							AV20AppId = AV12Session.gxTpr_Applicationid;
						}
					}
				}
				else if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Get App from Header:" + StringUtil.Trim( AV22AppClientID)) ;
				}
			}
			// Non-device calls always reach this check with AV20AppId at 0, so they go through the
			// web application GUID unless a client ID came back.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22AppClientID)) && ( AV20AppId == 0 ) )
			{
				GXt_char2 = AV21AppGUID;
				new gamgetwebapplicationguid(context ).execute(  AV9CacheRepository, out  GXt_char2) ;
				AV21AppGUID = GXt_char2;
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Get App from application.gam:" + StringUtil.Trim( AV21AppGUID)) ;
				}
			}
			// Any one of the three identifiers is enough; for example, AppId 0 and a blank GUID
			// with a client ID set still calls gamgetcacheapplicationdata.
			if ( ( AV20AppId != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV21AppGUID)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV22AppClientID)) )
			{
				GXt_SdtApplicationSDT3 = AV15Application;
				new gamgetcacheapplicationdata(context ).execute(  AV9CacheRepository,  AV20AppId,  AV21AppGUID,  AV22AppClientID, ref GXt_SdtApplicationSDT3) ;
				AV15Application = GXt_SdtApplicationSDT3;
				// A blank GUID on the returned application counts as a load failure and is
				// recorded as error 39, with the message looked up for that code.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Application.gxTpr_Guid)) )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 39;
					AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
					new gamgenerategenerallog(context ).execute( AV26Pgmname, "loading repository application - Errors:" + AV11Errors.ToJSonString(false)) ;
				}
			}
			else
			{
				// Finding no identifier at all yields the same code 39, but the log text differs,
				// so the two cases can be told apart in the log.
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 39;
				AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
				new gamgenerategenerallog(context ).execute( AV26Pgmname, "validating repository application - Errors:" + AV11Errors.ToJSonString(false)) ;
			}
			// Errors are persisted only when at least one was added; a resolved application leaves
			// AV11Errors empty.
			if ( AV11Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Application:" + AV15Application.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&Errors:" + AV11Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-GetCurrentApplication ====== END !!!") ;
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
			AV15Application = new SdtApplicationSDT(context);
			AV21AppGUID = "";
			AV19OauthToken = "*";
			AV22AppClientID = "";
			AV25Sessions_2_token = "";
			P00FU2_A276SesToken = new string[] {""} ;
			P00FU2_A1RepId = new int[1] ;
			P00FU2_A1031SesAppId = new long[1] ;
			P00FU2_n1031SesAppId = new bool[] {false} ;
			A276SesToken = "";
			AV16String = "";
			AV17WebSession = context.GetSession();
			AV12Session = new SdtSessionSDT(context);
			GXt_char2 = "";
			GXt_SdtApplicationSDT3 = new SdtApplicationSDT(context);
			AV10Error = new SdtErrorSDT(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV26Pgmname = "";
			// The buffer arrays are registered in the order getResults fills buf for cursor 0, so
			// each column lands in its matching P00FU2_ field.
			pr_default = new DataStoreProvider(context, new getcurrentapplication__default(),
				new Object[][] {
					new Object[] {
					P00FU2_A276SesToken, P00FU2_A1RepId, P00FU2_A1031SesAppId, P00FU2_n1031SesAppId
					}
				}
			);
			AV26Pgmname = "GetCurrentApplication";
			/* GeneXus formulas. */
			AV26Pgmname = "GetCurrentApplication";
		}

		private int AV24Sessions_1_repositoryid ;
		private int A1RepId ;
		private long AV20AppId ;
		private long A1031SesAppId ;
		private string AV21AppGUID ;
		private string AV19OauthToken ;
		private string AV22AppClientID ;
		private string AV25Sessions_2_token ;
		private string A276SesToken ;
		private string AV16String ;
		private string GXt_char2 ;
		private string AV26Pgmname ;
		private bool AV18isFromDevice ;
		private bool GXt_boolean1 ;
		private bool n1031SesAppId ;
		private IGxSession AV17WebSession ;
		private IDataStoreProvider pr_default ;
		private string[] P00FU2_A276SesToken ;
		private int[] P00FU2_A1RepId ;
		private long[] P00FU2_A1031SesAppId ;
		private bool[] P00FU2_n1031SesAppId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtApplicationSDT AV15Application ;
		private SdtSessionSDT AV12Session ;
		private SdtApplicationSDT GXt_SdtApplicationSDT3 ;
		private SdtErrorSDT AV10Error ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtApplicationSDT aP1_Application ;
	}

	/// <summary>
	/// Cursor and result mapping for the SESSION lookup; its single cursor, P00FU2, sits at index
	/// 0, matching execute(0, ...) above.
	/// </summary>
	public class getcurrentapplication__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built once and shared by every
			// instance.
			if ( def == null )
			 {
				Object[] prmP00FU2;
				 prmP00FU2 = new Object[] {
				new ParDef("?AV24Sessions_1_repositoryid",GXType.Int32,9,0) ,
				new ParDef("?AV25Sessions_2_token",GXType.NVarChar,120,0)
				};
				// Parameters bind by position, repository id first and then token, matching the
				// object array passed to execute.
				def= new CursorDef[] {
					new CursorDef("P00FU2", "SELECT \"SESTOKEN\", \"REPID\", \"SESAPPID\" FROM \"SESSION\" WHERE \"REPID\" = ? and \"SESTOKEN\" = ? ORDER BY \"REPID\", \"SESTOKEN\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FU2,1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 3 map to token, repository id and application id; wasNull(3)
				// records in buf[3] whether SESAPPID was NULL.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 120);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
