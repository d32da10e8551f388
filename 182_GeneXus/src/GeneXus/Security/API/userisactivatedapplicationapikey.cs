/*
 * Checks whether a user holds an active API key for an application identified by client id, and
 * sets isOk to true only when no errors were collected. ExecutePrivate loads the repository cache,
 * rejects a blank or anonymous user GUID, resolves the application, and requires API keys to be
 * enabled for it before calling S111. S111 reads the first UserApp row whose key status is 1 and
 * the first scope property, using the two cursors defined in
 * userisactivatedapplicationapikey__default. It then validates the scopes and adds an error when
 * the expiry date has passed. Rows reach the procedure through single-element arrays that
 * initialize registers with the data store provider, and every path ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class userisactivatedapplicationapikey : GXProcedure {
		private short A1183UserAppApiKeyStatus;
		private int A1RepId;
		private long A1182UserAppAppId;
		private String AV14ApplicationCliId;
		private String A286UserGUID;
		private String AV21UserGUID;
		private String A1168UserAppPropToken;
		private String A1167UserAppPropId;
		private DateTime A1177UserAppApiKeyExpirationDate;
		private DateTime AV18UserAppApiKeyExpirationDate;
		private DateTime AV16Now;
		private bool AV11isOk;
		private bool returnInSub ;
		private bool n1183UserAppApiKeyStatus;
		private bool n1177UserAppApiKeyExpirationDate;
		private bool n1179UserAppPropValue;
		private String A1179UserAppPropValue;
		private String AV22UserAppScopes;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;private SdtUserSDT AV12User ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtApplicationSDT AV19Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
		private SdtErrorSDT AV20Error ;
		private IDataStoreProvider pr_default ;
		private Int16[] P00RS2_A1183UserAppApiKeyStatus ;
		private bool[] P00RS2_n1183UserAppApiKeyStatus ;
		private long[] P00RS2_A1182UserAppAppId ;
		private int[] P00RS2_A1RepId ;
		private String[] P00RS2_A286UserGUID ;
		private DateTime[] P00RS2_A1177UserAppApiKeyExpirationDate ;
		private bool[] P00RS2_n1177UserAppApiKeyExpirationDate ;
		private String[] P00RS3_A1168UserAppPropToken ;
		private String[] P00RS3_A1167UserAppPropId ;
		private long[] P00RS3_A1182UserAppAppId ;
		private int[] P00RS3_A1RepId ;
		private String[] P00RS3_A286UserGUID ;
		private String[] P00RS3_A1179UserAppPropValue ;
		private bool[] P00RS3_n1179UserAppPropValue ;
		/// <summary>
		/// aP2_isOk is only a target for the out argument when executeUdp forwards to execute.
		/// </summary>
		private SdtGAMApplicationValidScopes_SDT AV23GAMApplicationValidScopes_SDT ;private bool aP2_isOk ;
		/// <summary>
		/// Standalone entry creates its own context, so IsMain is true and cleanup also closes the
		/// connections.
		/// </summary>
		public userisactivatedapplicationapikey( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;

			context.SetDefaultTheme("Modern", false);
		}
		/// <summary>
		/// Runs inside a caller's context, so IsMain is false and cleanup leaves the shared
		/// connections open.
		/// </summary>
		public userisactivatedapplicationapikey(IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// isOk starts false, and initialize must run before ExecutePrivate because it creates the
		/// errors collection, the result buffers and pr_default used by S111.
		/// </summary>
		public void execute( SdtUserSDT aP0_User ,
							 String aP1_ApplicationCliId ,
							 out bool aP2_isOk )
		{
			this.AV12User = aP0_User;
			this.AV14ApplicationCliId = aP1_ApplicationCliId;
			this.AV11isOk = false ;
			initialize();
			ExecutePrivate();
			aP2_isOk=this.AV11isOk;
		}

		/// <summary>
		/// Same as execute, but returns the result instead of using an out parameter.
		/// </summary>
		public bool executeUdp( SdtUserSDT aP0_User ,
								String aP1_ApplicationCliId )
		{
			execute(aP0_User, aP1_ApplicationCliId, out aP2_isOk);
			return AV11isOk ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   String aP1_ApplicationCliId ,
								   out bool aP2_isOk )
		{
			this.AV12User = aP0_User;
			this.AV14ApplicationCliId = aP1_ApplicationCliId;
			this.AV11isOk = false ;
			SubmitImpl();
			aP2_isOk=this.AV11isOk;
		}

		protected override void ExecutePrivate( )
		{
			// If the connection lookup reports any error, the procedure stops with isOk still
			// false.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++UserGenerateApplicationAPIkey ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV12User.gxTpr_Guid);
				context.StatusMessage( "GAMTrace-Parm2:"+AV14ApplicationCliId);
			}
			AV11isOk = false ;
			// The user GUID must be non-blank after RTrim and differ from the repository's
			// anonymous user GUID. For example, a GUID of only spaces has trimmed length 0 and
			// takes the error 8 branch.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV12User.gxTpr_Guid)) > 0 ) && ( StringUtil.StrCmp(AV12User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
			{
				// The temporary is passed by ref and copied back, so AV19Application holds
				// whatever the cache lookup returns.
				GXt_SdtApplicationSDT1 = AV19Application;
				new gamgetcacheapplicationdata(context ).execute( AV9CacheRepository, 0L, "", AV14ApplicationCliId, ref  GXt_SdtApplicationSDT1) ;
				AV19Application = GXt_SdtApplicationSDT1;
				// A blank application GUID after the lookup leads to error 39, with the client id
				// formatted into the message.
				if ( StringUtil.Len( StringUtil.RTrim( AV19Application.gxTpr_Guid)) > 0 )
				{
					// S111 runs only when the application has API keys enabled; otherwise error
					// 605 is added.
					if ( AV19Application.gxTpr_Apikeyenable )
					{
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					else
					{
						AV20Error = new SdtErrorSDT(context);
						AV20Error.gxTpr_Code = 605;
						AV20Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code), AV19Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
						AV10Errors.Add(AV20Error, 0);
					}
				}
				else
				{
					AV20Error = new SdtErrorSDT(context);
					AV20Error.gxTpr_Code = 39;
					AV20Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code), AV19Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
					AV10Errors.Add(AV20Error, 0);
				}
			}
			else
			{
				AV20Error = new SdtErrorSDT(context);
				AV20Error.gxTpr_Code = 8;
				AV20Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code);
				AV10Errors.Add(AV20Error, 0);
			}
			// The closing trace logs the collected errors and the final isOk value.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV10Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV11isOk));
				context.StatusMessage( "GAMTrace-==++-UserGenerateApplicationAPIkey ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Copies the first matching row out of each cursor into AV variables, then applies the
		/// scope and expiry checks to them.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P00RS2 */
			pr_default.execute(0, new Object[] {AV12User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id, AV19Application.gxTpr_Id});
			// The body breaks after copying one row, so at most the first row in the ORDER BY
			// sequence is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1183UserAppApiKeyStatus = P00RS2_A1183UserAppApiKeyStatus[0];
				n1183UserAppApiKeyStatus = P00RS2_n1183UserAppApiKeyStatus[0];
				A1182UserAppAppId = P00RS2_A1182UserAppAppId[0];
				A1RepId = P00RS2_A1RepId[0];
				A286UserGUID = P00RS2_A286UserGUID[0];
				A1177UserAppApiKeyExpirationDate = P00RS2_A1177UserAppApiKeyExpirationDate[0];
				n1177UserAppApiKeyExpirationDate = P00RS2_n1177UserAppApiKeyExpirationDate[0];
				// The values are copied into AV variables so they stay available after the cursor
				// is closed.
				AV21UserGUID = A286UserGUID;
				AV18UserAppApiKeyExpirationDate = A1177UserAppApiKeyExpirationDate;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			// Cursor 0 is closed before cursor 1 is opened on the same provider.
			pr_default.close(0);
			/* Using cursor P00RS3 */
			pr_default.execute(1, new Object[] {AV12User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id, AV19Application.gxTpr_Id});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1168UserAppPropToken = P00RS3_A1168UserAppPropToken[0];
				A1167UserAppPropId = P00RS3_A1167UserAppPropId[0];
				A1182UserAppAppId = P00RS3_A1182UserAppAppId[0];
				A1RepId = P00RS3_A1RepId[0];
				A286UserGUID = P00RS3_A286UserGUID[0];
				A1179UserAppPropValue = P00RS3_A1179UserAppPropValue[0];
				n1179UserAppPropValue = P00RS3_n1179UserAppPropValue[0];
				// The scope value is trimmed, so a value of only spaces counts as no scopes below.
				AV22UserAppScopes = StringUtil.Trim( A1179UserAppPropValue);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			pr_default.close(1);
			// AV21UserGUID is non-blank only if P00RS2 returned a row. Without an active key row,
			// isOk stays false and no error is added.
			if ( StringUtil.Len( StringUtil.RTrim( AV21UserGUID)) > 0 )
			{
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-APIkey For each OK !! - Expires:"+context.localUtil.TToC( AV18UserAppApiKeyExpirationDate, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " "));
				}
				if ( StringUtil.Len( StringUtil.RTrim( AV22UserAppScopes)) > 0 )
				{
					// The errors collection is replaced through the out parameter, so the Count
					// check below sees this call's errors. The scopes string is passed by ref and
					// may be rewritten.
					new gamapplicationvalidscopes(context ).execute(  AV9CacheRepository,  AV19Application,  "v20", ref  AV22UserAppScopes, out  AV23GAMApplicationValidScopes_SDT, out  AV10Errors) ;
				}
				// An expiration date equal to DateTime.MinValue skips the expiry check, so the key
				// is treated as not expiring.
				if ( ! (DateTime.MinValue==AV18UserAppApiKeyExpirationDate) )
				{
					AV16Now = DateTimeUtil.Now( context);
					// The comparison is >=, so a key expiring at 10:00 is rejected when the
					// current time is exactly 10:00.
					if ( AV16Now >= AV18UserAppApiKeyExpirationDate )
					{
						AV20Error = new SdtErrorSDT(context);
						AV20Error.gxTpr_Code = 8;
						AV20Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code);
						AV10Errors.Add(AV20Error, 0);
					}
				}
				// isOk becomes true only when neither scope validation nor the expiry check added
				// an error.
				if ( AV10Errors.Count == 0 )
				{
					AV11isOk = true;
				}
			}
		}

		/// <summary>
		/// Closes cursors in every case, closes connections only for a standalone run, then exits.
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

		/// <summary>
		/// Each P00RS buffer holds one element because the cursors deliver one row at a time into
		/// index 0.
		/// </summary>
		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV19Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV20Error = new SdtErrorSDT(context);
			P00RS2_A1183UserAppApiKeyStatus = new Int16[1] ;
			P00RS2_n1183UserAppApiKeyStatus = new bool[] {false} ;
			P00RS2_A1182UserAppAppId = new long[1] ;
			P00RS2_A1RepId = new int[1] ;
			P00RS2_A286UserGUID = new String[] {""} ;
			P00RS2_A1177UserAppApiKeyExpirationDate = new DateTime[] {DateTime.MinValue} ;
			P00RS2_n1177UserAppApiKeyExpirationDate = new bool[] {false} ;
			A286UserGUID = "";
			A1177UserAppApiKeyExpirationDate = DateTime.MinValue;
			AV21UserGUID = "";
			AV18UserAppApiKeyExpirationDate = DateTime.MinValue;
			P00RS3_A1168UserAppPropToken = new String[] {""} ;
			P00RS3_A1167UserAppPropId = new String[] {""} ;
			P00RS3_A1182UserAppAppId = new long[1] ;
			P00RS3_A1RepId = new int[1] ;
			P00RS3_A286UserGUID = new String[] {""} ;
			P00RS3_A1179UserAppPropValue = new String[] {""} ;
			P00RS3_n1179UserAppPropValue = new bool[] {false} ;
			A1168UserAppPropToken = "";
			A1167UserAppPropId = "";
			A1179UserAppPropValue = "";
			AV22UserAppScopes = "";
			AV23GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context);
			AV16Now = (DateTime)(DateTime.MinValue);
			// The order of arrays in each group must match the buf indexes written by getResults
			// for cursor 0 and cursor 1.
			pr_default = new DataStoreProvider(context, new userisactivatedapplicationapikey__default(),
				new Object[][] {
					new Object[] {
					P00RS2_A1183UserAppApiKeyStatus, P00RS2_n1183UserAppApiKeyStatus, P00RS2_A1182UserAppAppId, P00RS2_A1RepId, P00RS2_A286UserGUID, P00RS2_A1177UserAppApiKeyExpirationDate, P00RS2_n1177UserAppApiKeyExpirationDate
					}
					, new Object[] {
					P00RS3_A1168UserAppPropToken, P00RS3_A1167UserAppPropId, P00RS3_A1182UserAppAppId, P00RS3_A1RepId, P00RS3_A286UserGUID, P00RS3_A1179UserAppPropValue, P00RS3_n1179UserAppPropValue
					}
				}
			);
		}
	}

	/// <summary>
	/// Holds the SQL and parameter definitions for the two read cursors and copies each fetched row
	/// into the procedure's buffers.
	/// </summary>
	public class userisactivatedapplicationapikey__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			   new ForEachCursor(def[0])
			  ,new ForEachCursor(def[1])
			 };
		}

		/// <summary>
		/// def is static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00RS2;
				// The parameter order must match the arguments S111 passes: user GUID, repository
				// id, then application id.
				prmP00RS2 = new Object[] {
				new ParDef("AV12User__Guid",GXType.NChar,40,0){ChkEmpty=true},
				new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0),
				new ParDef("AV19Application__Id",GXType.Int64,12,0)
				};
				Object[] prmP00RS3;
				prmP00RS3 = new Object[] {
				new ParDef("AV12User__Guid",GXType.NChar,40,0){ChkEmpty=true},
				new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0),
				new ParDef("AV19Application__Id",GXType.Int64,12,0)
				};
				// P00RS2 returns only rows whose API key status is 1. P00RS3 returns only the
				// property with id UserAppApiKeyScope and token '*'.
				def= new CursorDef[] {
					new CursorDef("P00RS2", "SELECT UserAppApiKeyStatus, UserAppAppId, RepId, UserGUID, UserAppApiKeyExpirationDate FROM UserApp WHERE (UserGUID = :AV12User__Guid and RepId = :AV9CacheRepository__Id and UserAppAppId = :AV19Application__Id) AND (UserAppApiKeyStatus = 1) ORDER BY UserGUID, RepId, UserAppAppId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RS2,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P00RS3", "SELECT UserAppPropToken, UserAppPropId, UserAppAppId, RepId, UserGUID, UserAppPropValue FROM UserAppProp WHERE UserGUID = :AV12User__Guid and RepId = :AV9CacheRepository__Id and UserAppAppId = :AV19Application__Id and UserAppPropId = N'UserAppApiKeyScope' and UserAppPropToken = N'*' ORDER BY UserGUID, RepId, UserAppAppId, UserAppPropId, UserAppPropToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RS3,1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Column numbers are 1-based, and each wasNull reads the same column as the get call
			// before it, filling the null flags.
			switch ( cursor )
			{
					// Cursor 0 fills status, application id, repository id, user GUID and
					// expiration date, with null flags for status and date.
					case 0 :
					((Int16[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((String[]) buf[4])[0] = rslt.getString(4, 40);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					break;
					// Cursor 1 reads the property value with getVarchar, unlike the fixed-length
					// string columns before it.
					case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((String[]) buf[1])[0] = rslt.getString(2, 60);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((String[]) buf[4])[0] = rslt.getString(5, 40);
					((String[]) buf[5])[0] = rslt.getVarchar(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					break;
			}
		}

		/// <summary>
		/// Both cursors run against the data store named GAM.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

	}
}
