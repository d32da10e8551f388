/*
 * Finds the client ID of the application the current request belongs to. It loads the cached
 * repository and asks whether the call comes from a device. It then looks for the application in
 * this order: a client ID from that check, the application id stored with the session for the
 * OAuth token, the application id in the web session's "GAMSession" JSON, and the web application
 * GUID. The cached application data found this way supplies the client ID. The helper class
 * defines the one session query and copies its row into the buffers the procedure reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class getcurrentapplicationclientid : GXProcedure
	{
		/// <summary>
		/// Runs on its own: it creates and loads its own context, and IsMain makes cleanup close
		/// that context's connections.
		/// </summary>
		public getcurrentapplicationclientid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside a caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public getcurrentapplicationclientid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate, because it creates the repository object, the
		/// error collection and the cursor provider that ExecutePrivate uses.
		/// </summary>
		public void execute( out string aP0_ApplicationClientID )
		{
			this.AV12ApplicationClientID = "" ;
			initialize();
			ExecutePrivate();
			aP0_ApplicationClientID=this.AV12ApplicationClientID;
		}

		/// <summary>
		/// Returns the same value that execute writes to its out parameter.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_ApplicationClientID);
			return AV12ApplicationClientID ;
		}

		/// <summary>
		/// Hands the run to SubmitImpl instead of calling initialize and ExecutePrivate here, and
		/// returns whatever the field holds when SubmitImpl comes back.
		/// </summary>
		public void executeSubmit( out string aP0_ApplicationClientID )
		{
			this.AV12ApplicationClientID = "" ;
			SubmitImpl();
			aP0_ApplicationClientID=this.AV12ApplicationClientID;
		}

		protected override void ExecutePrivate( )
		{
			// If loading the repository reports any error, the procedure returns at once and the
			// client ID stays empty.
			new gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository, out  AV13CacheConnectionCli, out  AV16Errors) ;
			if ( AV16Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV10AppId = 0 ;
			AV9AppGUID = "" ;
			// The field is copied through GXt_boolean1 because the device check writes it back as
			// an out parameter.
			GXt_boolean1 = AV17isFromDevice;
			new gamaccessfromdevice(context ).execute( out  AV18OauthToken, out  AV8AppClientID, out  GXt_boolean1) ;
			AV17isFromDevice = GXt_boolean1;
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				 // The token is written to the trace only as "***" or empty, never as its value.
				 context.StatusMessage( "GAMTrace-&isFromDevice:"+StringUtil.BoolToStr( AV17isFromDevice)+" - &Token:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV18OauthToken)) ? "" : "***")+" - &AppClientID:"+StringUtil.Trim( AV8AppClientID)) ;
			}
			if ( AV17isFromDevice )
			{
				// Stored sessions are searched only when the device check gave no client ID but
				// did give a token.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AppClientID)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18OauthToken)) )
					{
						AV23Sessions_1_repositoryid = AV14CacheRepository.gxTpr_Id;
						AV24Sessions_2_token = AV18OauthToken;
						/* Using cursor P00LV2 */
						pr_default.execute(0, new Object[] {AV23Sessions_1_repositoryid, AV24Sessions_2_token});
						// The loop reads at most the first matching row and then stops.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A276SesToken = P00LV2_A276SesToken[0];
							A1RepId = P00LV2_A1RepId[0];
							A1031SesAppId = P00LV2_A1031SesAppId[0];
							n1031SesAppId = P00LV2_n1031SesAppId[0];
							AV10AppId = A1031SesAppId;
							break;
						}
						pr_default.close(0);
					}
					// Falls back to the web session's JSON when the token matched no session or
					// gave application id 0.
					if ( 0 == AV10AppId )
					{
						AV20String = AV21WebSession.Get("GAMSession");
						AV19Session.FromJSonString(AV20String, null);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20String)) && (0!=AV19Session.gxTpr_Applicationid) )
						{
							AV10AppId = AV19Session.gxTpr_Applicationid;
						}
					}
				}
				else
				{
					// A client ID from the device check is used as it is, so the cache lookup
					// below is skipped.
					AV12ApplicationClientID = AV8AppClientID;
					if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
					{
						 context.StatusMessage( "GAMTrace-Get App from Header:"+StringUtil.Trim( AV8AppClientID)) ;
					}
				}
			}
			// The web application GUID is needed only when there is neither a client ID nor an
			// application id.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AppClientID)) )  && ( 0 == AV10AppId ) )
			{
				GXt_char2 = AV9AppGUID;
				new gamgetwebapplicationguid(context ).execute( AV14CacheRepository, out  GXt_char2) ;
				AV9AppGUID = GXt_char2;
				if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
				{
					 context.StatusMessage( "GAMTrace-Get App from application.gam:"+StringUtil.Trim( AV9AppGUID)) ;
				}
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ApplicationClientID)) )
			{
				GXt_SdtApplicationSDT3 = AV11Application;
				// Uses whichever key was found. For example, a token row with application 5 leads
				// to a call with (5, "", ""), while the GUID path leads to (0, guid, "").
				new gamgetcacheapplicationdata(context ).execute(  AV14CacheRepository,  AV10AppId,  AV9AppGUID,  AV8AppClientID, ref  GXt_SdtApplicationSDT3) ;
				AV11Application = GXt_SdtApplicationSDT3;
				AV12ApplicationClientID = AV11Application.gxTpr_Clientid;
			}
			// When no client ID is found, error 39 is added and logged. The caller still gets only
			// an empty string, because the errors are not returned.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ApplicationClientID)) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 39;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
				AV16Errors.Add(AV15Error, 0);
				new gamgenerategenerallog(context ).execute(  AV25Pgmname,  "validating repository application - Errors:"+AV16Errors.ToJSonString(false)) ;
			}
			cleanup();
		}

		/// <summary>
		/// Cursors are always closed; the connections only when this instance created its own
		/// context.
		/// </summary>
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
			AV12ApplicationClientID = "";
			AV14CacheRepository = new SdtCacheRepository(context);
			AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9AppGUID = "";
			AV18OauthToken = "*";
			AV8AppClientID = "";
			AV24Sessions_2_token = "";
			// Single-element buffers that getResults fills for each row the cursor reads.
			P00LV2_A276SesToken = new string[] {""} ;
			P00LV2_A1RepId = new int[1] ;
			P00LV2_A1031SesAppId = new long[1] ;
			P00LV2_n1031SesAppId = new bool[] {false} ;
			A276SesToken = "";
			AV20String = "";
			AV21WebSession = context.GetSession();
			AV19Session = new SdtSessionSDT(context);
			GXt_char2 = "";
			AV11Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT3 = new SdtApplicationSDT(context);
			AV15Error = new SdtErrorSDT(context);
			AV25Pgmname = "";
			// The buffers are listed in the same order that getResults fills them for cursor 0.
			pr_default = new DataStoreProvider(context, new getcurrentapplicationclientid__default(),
				new Object[][] {
					new Object[] {
					P00LV2_A276SesToken, P00LV2_A1RepId, P00LV2_A1031SesAppId, P00LV2_n1031SesAppId
					}
				}
			);
			/* GeneXus formulas. */
			AV25Pgmname = "GetCurrentApplicationClientID";
		}

		private int AV23Sessions_1_repositoryid ;
		private int A1RepId ;
		private long AV10AppId ;
		private long A1031SesAppId ;
		private string AV12ApplicationClientID ;
		private string AV9AppGUID ;
		private string AV18OauthToken ;
		private string AV8AppClientID ;
		private string AV24Sessions_2_token ;
		private string A276SesToken ;
		private string AV20String ;
		private string GXt_char2 ;
		private string AV25Pgmname ;
		private bool AV17isFromDevice ;
		private bool GXt_boolean1 ;
		private bool n1031SesAppId ;
		private IGxSession AV21WebSession ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP0_ApplicationClientID ;
		private IDataStoreProvider pr_default ;
		private string[] P00LV2_A276SesToken ;
		private int[] P00LV2_A1RepId ;
		private long[] P00LV2_A1031SesAppId ;
		private bool[] P00LV2_n1031SesAppId ;
		private SdtSessionSDT AV19Session ;
		private SdtCacheRepository AV14CacheRepository ;
		private SdtCacheConnectionCli AV13CacheConnectionCli ;
		private SdtApplicationSDT AV11Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT3 ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private SdtErrorSDT AV15Error ;
	}

	/// <summary>
	/// Defines the query on the "Session" table and copies each result row into the procedure's
	/// buffers.
	/// </summary>
	public class getcurrentapplicationclientid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				 };
		}

		/// <summary>
		/// Static, so it is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Selects sessions by repository id and token; ChkEmpty is set on the
				 // 120-character token parameter.
				 def = new CursorDef[] {
					 new CursorDef("P00LV2", "SELECT SesToken, RepId, SesAppId FROM \"Session\" WHERE RepId = :AV23Sessions_1_repositoryid and SesToken = :AV24Sessions_2_token ORDER BY RepId, SesToken ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV23Sessions_1_repositoryid",GXType.Int32,9,0) ,new ParDef("AV24Sessions_2_token",GXType.VarChar,120,0){ChkEmpty=true} }, 1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
														IFieldGetter rslt ,
														Object[] buf )
		{
			switch ( cursor )
			{
					// Buffer slots follow the column order: token, repository id and application
					// id. The last slot records whether the application id was null.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 120);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
			}
		}

		/// <summary>
		/// Ties this helper to the "GAM" data store that the constructors fetch.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
