/*
 * Finds which GAM application the current request belongs to and loads its cached data. When
 * gamaccessfromdevice reports a device request with no client ID, it reads the application id from
 * the Session row matching the repository and OAuth token, falling back to the id stored in the
 * web session under "GAMSession". If neither a client ID nor an id is found, it asks
 * gamgetwebapplicationguid for the web application GUID. Whatever identifiers exist go to
 * gamgetcacheapplicationdata. Having no identifier, or getting a result without a GUID, records
 * error 39, which is logged and saved to the repository rather than returned.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Xml.Serialization;
using Jayrock.Json;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	/// <summary>
	/// <summary>
	/// GAM
	/// </summary>
	/// </summary>
	public class getcurrentapplication : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain true makes cleanup close the connections.
		/// </summary>
		public getcurrentapplication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry on the caller's context; its connections stay open in cleanup.
		/// </summary>
		public getcurrentapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Returns the application object built by ExecutePrivate. Errors are not returned; they
		/// are only saved inside ExecutePrivate.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 out SdtApplicationSDT aP1_Application )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV15Application = new SdtApplicationSDT(context) ;
			initialize();
			ExecutePrivate();
			aP1_Application=this.AV15Application;
		}

		/// <summary>
		/// Returns the application directly; the aP1_Application field only absorbs the out value.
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
				context.StatusMessage( "GAMTrace-==+++GetCurrentApplication ====== START ---");
				context.StatusMessage( "GAMTrace-&CacheRepository:" + AV9CacheRepository.ToJSonString(false, true));
			}
			// Resets the identifiers so each run starts with no app id and no GUID.
			AV20AppId = 0;
			AV21AppGUID = "";
			GXt_boolean1 = AV18isFromDevice;
			// The device flag passes through GXt_boolean1 and is copied into AV18isFromDevice
			// afterwards.
			new gamaccessfromdevice(context ).execute( out  AV19OauthToken, out  AV22AppClientID, out  GXt_boolean1) ;
			AV18isFromDevice = GXt_boolean1;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The token is traced as "****" or as empty, never in clear.
				context.StatusMessage( "GAMTrace-&isFromDevice:" + StringUtil.BoolToStr( AV18isFromDevice)+" - &Token:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV19OauthToken)) ? "" : "****")+" - &AppClientID:"+StringUtil.Trim( AV22AppClientID));
			}
			if ( AV18isFromDevice )
			{
				// A client ID from the request takes priority: when one is present, no session
				// lookup is made and the ID is only traced.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22AppClientID)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19OauthToken)) )
					{
						AV24Sessions_1_repositoryid = AV9CacheRepository.gxTpr_Id;
						AV25Sessions_2_token = AV19OauthToken;
						/* Using cursor P00FU2 */
						pr_default.execute(0, new Object[] {AV24Sessions_1_repositoryid, AV25Sessions_2_token});
						// The break keeps only the first row. When no row matches, AV20AppId stays
						// 0.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A276SesToken = P00FU2_A276SesToken[0];
							A1RepId = P00FU2_A1RepId[0];
							A1031SesAppId = P00FU2_A1031SesAppId[0];
							n1031SesAppId = P00FU2_n1031SesAppId[0];
							AV20AppId = A1031SesAppId;
							break;
						}
						// Closes the cursor on both the found and the not-found paths.
						pr_default.close(0);
					}
					// Falls back to the web-session value, which is used only when the stored JSON
					// is non-blank and carries a non-zero application id.
					if ( 0 == AV20AppId )
					{
						AV16String = AV17WebSession.Get("GAMSession");
						AV12Session.FromJSonString(AV16String, null);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16String)) && 0 != AV12Session.gxTpr_Applicationid )
						{
							AV20AppId = AV12Session.gxTpr_Applicationid;
						}
					}
				}
				else
				{
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-Get App from Header:" + StringUtil.Trim( AV22AppClientID));
					}
				}
			}
			// Falls back to the web application GUID only when neither a client ID nor an app id
			// is known.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22AppClientID)) && 0 == AV20AppId )
			{
				GXt_char2 = AV21AppGUID;
				new gamgetwebapplicationguid(context ).execute(  AV9CacheRepository, out  GXt_char2) ;
				AV21AppGUID = GXt_char2;
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Get App from application.gam:" + StringUtil.Trim( AV21AppGUID));
				}
			}

			// Any one of app id, GUID or client ID is enough to look up the cached application;
			// all three are passed as they are.
			if ( 0 != AV20AppId || ! String.IsNullOrEmpty(StringUtil.RTrim( AV21AppGUID)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV22AppClientID)) )
			{
				GXt_SdtApplicationSDT3 = AV15Application;
				new gamgetcacheapplicationdata(context ).execute(  AV9CacheRepository,  AV20AppId,  AV21AppGUID,  AV22AppClientID, ref  GXt_SdtApplicationSDT3) ;
				AV15Application = GXt_SdtApplicationSDT3;
				// A result with a blank GUID is treated as not found. It is reported with the same
				// error code as the no-identifier branch but logged as a load failure.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Application.gxTpr_Guid)) )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 39;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
					new gamgenerategenerallog(context ).execute(  AV26Pgmname, "loading repository application - Errors:"+AV11Errors.ToJSonString(false)) ;
				}
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 39;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
				new gamgenerategenerallog(context ).execute(  AV26Pgmname, "validating repository application - Errors:"+AV11Errors.ToJSonString(false)) ;
			}
			// Errors are persisted through gamsaverepositoryerror; the caller sees only the
			// application, which may be empty.
			if ( AV11Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Application:" + AV15Application.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&Errors:" + AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GetCurrentApplication ====== END !!!");
			}
			cleanup();
		}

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
			// Takes the web session from the context here, before the fallback in ExecutePrivate
			// reads "GAMSession" from it.
			AV17WebSession = context.GetSession();
			AV12Session = new SdtSessionSDT(context);
			GXt_char2 = "";
			GXt_SdtApplicationSDT3 = new SdtApplicationSDT(context);
			AV10Error = new SdtErrorSDT(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV26Pgmname = "";
			// The buffer arrays must be passed in the order getResults fills them: token,
			// repository id, application id, then the null flag for the application id.
			pr_default = new DataStoreProvider(context, new getcurrentapplication__default(),
				new Object[][] {
					new Object[] {
					P00FU2_A276SesToken, P00FU2_A1RepId, P00FU2_A1031SesAppId, P00FU2_n1031SesAppId
					}
				}
			);
			AV26Pgmname = "GetCurrentApplication";
			AV26Pgmname = "GetCurrentApplication";
		}

		private int A1RepId ;
		private long AV20AppId ;
		private long A1031SesAppId ;
		private int AV24Sessions_1_repositoryid ;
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
		private SdtSessionSDT AV12Session ;
		private SdtApplicationSDT GXt_SdtApplicationSDT3 ;
		private SdtErrorSDT AV10Error ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtApplicationSDT AV15Application ;
		private SdtApplicationSDT aP1_Application ;
	}

	/// <summary>
	/// Declares the single cursor used by getcurrentapplication and copies its result columns into
	/// the caller's buffers.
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

		/// <summary>
		/// Static, so it is built once on first use and then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00FU2;
				// Binds the repository id as a 9-digit integer and the token as a varchar of up to
				// 120 characters.
				prmP00FU2 = new Object[] {new ParDef("AV24Sessions_1_repositoryid",GXType.Int32,9,0) ,new ParDef("AV25Sessions_2_token",GXType.VarChar,120,0){ChkEmpty=true} };
				def = new CursorDef[] {
					 new CursorDef("P00FU2", "SELECT SesToken, RepId, SesAppId FROM \"Session\" WHERE RepId = :AV24Sessions_1_repositoryid and SesToken = :AV25Sessions_2_token ORDER BY RepId, SesToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FU2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 3 fill the first three buffers, and wasNull(3) records whether the
				// application id column was null.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 120);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}

		/// <summary>
		/// Names the "GAM" data store as the one the cursor runs against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
