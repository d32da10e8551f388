using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	public class gamloadsession : GXProcedure
	{
		public gamloadsession( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamloadsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 out SdtSessionSDT aP1_Session ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV8Session = new SdtSessionSDT(context) ;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_Session=this.AV8Session;
			aP2_Errors=this.AV17Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 out SdtSessionSDT aP1_Session )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV8Session = new SdtSessionSDT(context) ;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_Session=this.AV8Session;
			aP2_Errors=this.AV17Errors;
			return AV17Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
									 out SdtSessionSDT aP1_Session ,
									 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamloadsession objgamloadsession;
			objgamloadsession = new gamloadsession();
			objgamloadsession.AV14CacheRepository = aP0_CacheRepository;
			objgamloadsession.AV8Session = new SdtSessionSDT(context) ;
			objgamloadsession.AV17Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
			objgamloadsession.context.SetSubmitInitialConfig(context);
			objgamloadsession.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objgamloadsession);
			aP1_Session=this.AV8Session;
			aP2_Errors=this.AV17Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamloadsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMLoadSession ====== START  ---" );
				context.StatusMessage( "GAMTrace-Parm1:" + AV14CacheRepository.ToJSonString(false) );
			}
			GXt_boolean1 = AV9isFromDevice;
			new gamaccessfromdevice(context ).execute( out  AV10OauthToken, out  GXt_boolean1) ;
			AV9isFromDevice = GXt_boolean1;
			if ( AV9isFromDevice )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10OauthToken)) )
				{
					AV13String = AV15WebSession.Get("GAMSession");
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13String)) )
					{
						AV8Session = new SdtSessionSDT(context);
						AV8Session.FromJSonString(AV13String, null);
						AV10OauthToken = AV8Session.gxTpr_Token;
					}
				}
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Session.gxTpr_Token)) )
				{
					new gamgetuserdata(context ).execute(  AV14CacheRepository,  AV11UserGUID, out  AV12User, out  AV17Errors) ;
					if ( ( StringUtil.StrCmp(StringUtil.Trim( AV12User.gxTpr_Guid), StringUtil.Trim( AV14CacheRepository.gxTpr_Anonymoususerguid)) == 0 ) || AV12User.gxTpr_Isautoregistereduser )
					{
						AV8Session.gxTpr_Isanonymous = true;
					}
					else
					{
						AV8Session.gxTpr_Isanonymous = false;
					}
					AV8Session.gxTpr_User = AV12User;
				}
			}
			else
			{
				AV13String = AV15WebSession.Get("GAMSession");
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13String)) )
				{
					AV8Session = new SdtSessionSDT(context);
					AV8Session.FromJSonString(AV13String, null);
					AV10OauthToken = AV8Session.gxTpr_Token;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				else
				{
					AV16Error = new SdtErrorSDT(context);
					AV16Error.gxTpr_Code = 5;
					AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
					AV17Errors.Add(AV16Error, 0);
				}
			}
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Session:" + AV8Session.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-&Errors.:" + AV17Errors.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-==++-GAMLoadSession ====== END !!!" );
			}
			cleanup();
		}

		protected void S111( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10OauthToken)) )
			{
				AV20GXLvl53 = 0;
				AV21Sessions_1_Repositoryid = AV14CacheRepository.gxTpr_Id;
				AV22Sessions_2_Token = AV10OauthToken;
				/* Using cursor P00HU2 */
				pr_default.execute(0, new Object[] {AV21Sessions_1_Repositoryid, AV22Sessions_2_Token});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A276SesToken = P00HU2_A276SesToken[0];
					A1RepId = P00HU2_A1RepId[0];
					A80SesDate = P00HU2_A80SesDate[0];
					A82SesSts = P00HU2_A82SesSts[0];
					A259SesType = P00HU2_A259SesType[0];
					A83SesURL = P00HU2_A83SesURL[0];
					A84SesIPAdd = P00HU2_A84SesIPAdd[0];
					A1043SesDeviceId = P00HU2_A1043SesDeviceId[0];
					n1043SesDeviceId = P00HU2_n1043SesDeviceId[0];
					A85BrwId = P00HU2_A85BrwId[0];
					n85BrwId = P00HU2_n85BrwId[0];
					A86OpeSysId = P00HU2_A86OpeSysId[0];
					n86OpeSysId = P00HU2_n86OpeSysId[0];
					A87SesLastAcc = P00HU2_A87SesLastAcc[0];
					A339SesLastURL = P00HU2_A339SesLastURL[0];
					A90SesLogAtt = P00HU2_A90SesLogAtt[0];
					A91SesLogDate = P00HU2_A91SesLogDate[0];
					A1067SesExtToken2 = P00HU2_A1067SesExtToken2[0];
					n1067SesExtToken2 = P00HU2_n1067SesExtToken2[0];
					A892SesAppTokenExp = P00HU2_A892SesAppTokenExp[0];
					n892SesAppTokenExp = P00HU2_n892SesAppTokenExp[0];
					A1030SesRefreshToken = P00HU2_A1030SesRefreshToken[0];
					n1030SesRefreshToken = P00HU2_n1030SesRefreshToken[0];
					A1031SesAppId = P00HU2_A1031SesAppId[0];
					n1031SesAppId = P00HU2_n1031SesAppId[0];
					A1085SesOauthScope = P00HU2_A1085SesOauthScope[0];
					n1085SesOauthScope = P00HU2_n1085SesOauthScope[0];
					A286UserGUID = P00HU2_A286UserGUID[0];
					n286UserGUID = P00HU2_n286UserGUID[0];
					AV20GXLvl53 = 1;
					AV8Session.gxTpr_Token = A276SesToken;
					AV8Session.gxTpr_Date = A80SesDate;
					AV8Session.gxTpr_Status = A82SesSts;
					AV8Session.gxTpr_Type = A259SesType;
					AV8Session.gxTpr_Initialurl = A83SesURL;
					AV8Session.gxTpr_Initialipaddress = A84SesIPAdd;
					AV8Session.gxTpr_Initialdeviceid = A1043SesDeviceId;
					AV8Session.gxTpr_Browserid = A85BrwId;
					AV8Session.gxTpr_Operatingsystemid = A86OpeSysId;
					AV8Session.gxTpr_Lastaccess = A87SesLastAcc;
					AV8Session.gxTpr_Lasturl = A339SesLastURL;
					AV8Session.gxTpr_Loginretrycount = A90SesLogAtt;
					AV8Session.gxTpr_Logindate = A91SesLogDate;
					AV8Session.gxTpr_Externaltoken = A1067SesExtToken2;
					AV8Session.gxTpr_Expires = A892SesAppTokenExp;
					AV8Session.gxTpr_Refreshtoken = A1030SesRefreshToken;
					AV8Session.gxTpr_Applicationid = A1031SesAppId;
					AV8Session.gxTpr_Scope = A1085SesOauthScope;
					AV8Session.gxTpr_Sessionindb = true;
					AV11UserGUID = A286UserGUID;
					break;
				}
				pr_default.close(0);
				if ( AV20GXLvl53 == 0 )
				{
					AV8Session = new SdtSessionSDT(context);
					AV16Error = new SdtErrorSDT(context);
					AV16Error.gxTpr_Code = 5;
					AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
					AV17Errors.Add(AV16Error, 0);
				}
			}
			else
			{
				AV8Session = new SdtSessionSDT(context);
				AV16Error = new SdtErrorSDT(context);
				AV16Error.gxTpr_Code = 5;
				AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
				AV17Errors.Add(AV16Error, 0);
			}
		}

		public override void cleanup()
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
			AV10OauthToken = "";
			AV13String = "";
			AV15WebSession = context.GetSession();
			AV11UserGUID = "";
			AV12User = new SdtUserSDT(context);
			AV16Error = new SdtErrorSDT(context);
			AV22Sessions_2_Token = "";
			scmdbuf = "";
			P00HU2_A276SesToken = new String[] {""} ;
			P00HU2_A1RepId = new int[1] ;
			P00HU2_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P00HU2_A82SesSts = new String[] {""} ;
			P00HU2_A259SesType = new short[1] ;
			P00HU2_A83SesURL = new String[] {""} ;
			P00HU2_A84SesIPAdd = new String[] {""} ;
			P00HU2_A1043SesDeviceId = new String[] {""} ;
			P00HU2_n1043SesDeviceId = new bool[] {false} ;
			P00HU2_A85BrwId = new short[1] ;
			P00HU2_n85BrwId = new bool[] {false} ;
			P00HU2_A86OpeSysId = new short[1] ;
			P00HU2_n86OpeSysId = new bool[] {false} ;
			P00HU2_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
			P00HU2_A339SesLastURL = new String[] {""} ;
			P00HU2_A90SesLogAtt = new int[1] ;
			P00HU2_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
			P00HU2_A1067SesExtToken2 = new String[] {""} ;
			P00HU2_n1067SesExtToken2 = new bool[] {false} ;
			P00HU2_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
			P00HU2_n892SesAppTokenExp = new bool[] {false} ;
			P00HU2_A1030SesRefreshToken = new String[] {""} ;
			P00HU2_n1030SesRefreshToken = new bool[] {false} ;
			P00HU2_A1031SesAppId = new long[1] ;
			P00HU2_n1031SesAppId = new bool[] {false} ;
			P00HU2_A1085SesOauthScope = new String[] {""} ;
			P00HU2_n1085SesOauthScope = new bool[] {false} ;
			P00HU2_A286UserGUID = new String[] {""} ;
			P00HU2_n286UserGUID = new bool[] {false} ;
			A276SesToken = "";
			A80SesDate = (DateTime)(DateTime.MinValue);
			A82SesSts = "";
			A83SesURL = "";
			A84SesIPAdd = "";
			A1043SesDeviceId = "";
			A87SesLastAcc = (DateTime)(DateTime.MinValue);
			A339SesLastURL = "";
			A91SesLogDate = (DateTime)(DateTime.MinValue);
			A1067SesExtToken2 = "";
			A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
			A1030SesRefreshToken = "";
			A1085SesOauthScope = "";
			A286UserGUID = "";
			pr_default = new DataStoreProvider(context, new gamloadsession__default(),
				new Object[][] {
					new Object[] {
					P00HU2_A276SesToken, P00HU2_A1RepId, P00HU2_A80SesDate, P00HU2_A82SesSts, P00HU2_A259SesType, P00HU2_A83SesURL, P00HU2_A84SesIPAdd, P00HU2_A1043SesDeviceId, P00HU2_n1043SesDeviceId, P00HU2_A85BrwId,
					P00HU2_n85BrwId, P00HU2_A86OpeSysId, P00HU2_n86OpeSysId, P00HU2_A87SesLastAcc, P00HU2_A339SesLastURL, P00HU2_A90SesLogAtt, P00HU2_A91SesLogDate, P00HU2_A1067SesExtToken2, P00HU2_n1067SesExtToken2, P00HU2_A892SesAppTokenExp,
					P00HU2_n892SesAppTokenExp, P00HU2_A1030SesRefreshToken, P00HU2_n1030SesRefreshToken, P00HU2_A1031SesAppId, P00HU2_n1031SesAppId, P00HU2_A1085SesOauthScope, P00HU2_n1085SesOauthScope, P00HU2_A286UserGUID, P00HU2_n286UserGUID
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV20GXLvl53 ;
		private short A259SesType ;
		private short A85BrwId ;
		private short A86OpeSysId ;
		private int AV21Sessions_1_Repositoryid ;
		private int A1RepId ;
		private int A90SesLogAtt ;
		private long A1031SesAppId ;
		private String AV10OauthToken ;
		private String AV13String ;
		private String AV11UserGUID ;
		private String scmdbuf ;
		private String A276SesToken ;
		private String A82SesSts ;
		private String A84SesIPAdd ;
		private String A1043SesDeviceId ;
		private String A1030SesRefreshToken ;
		private DateTime A80SesDate ;
		private DateTime A87SesLastAcc ;
		private DateTime A91SesLogDate ;
		private DateTime A892SesAppTokenExp ;
		private bool AV9isFromDevice ;
		private bool GXt_boolean1 ;
		private bool returnInSub ;
		private bool n1043SesDeviceId ;
		private bool n85BrwId ;
		private bool n86OpeSysId ;
		private bool n1067SesExtToken2 ;
		private bool n892SesAppTokenExp ;
		private bool n1030SesRefreshToken ;
		private bool n1031SesAppId ;
		private bool n1085SesOauthScope ;
		private bool n286UserGUID ;
		private String AV22Sessions_2_Token ;
		private String A83SesURL ;
		private String A339SesLastURL ;
		private String A1067SesExtToken2 ;
		private String A1085SesOauthScope ;
		private String A286UserGUID ;
		private IGxSession AV15WebSession ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00HU2_A276SesToken ;
		private int[] P00HU2_A1RepId ;
		private DateTime[] P00HU2_A80SesDate ;
		private String[] P00HU2_A82SesSts ;
		private short[] P00HU2_A259SesType ;
		private String[] P00HU2_A83SesURL ;
		private String[] P00HU2_A84SesIPAdd ;
		private String[] P00HU2_A1043SesDeviceId ;
		private bool[] P00HU2_n1043SesDeviceId ;
		private short[] P00HU2_A85BrwId ;
		private bool[] P00HU2_n85BrwId ;
		private short[] P00HU2_A86OpeSysId ;
		private bool[] P00HU2_n86OpeSysId ;
		private DateTime[] P00HU2_A87SesLastAcc ;
		private String[] P00HU2_A339SesLastURL ;
		private int[] P00HU2_A90SesLogAtt ;
		private DateTime[] P00HU2_A91SesLogDate ;
		private String[] P00HU2_A1067SesExtToken2 ;
		private bool[] P00HU2_n1067SesExtToken2 ;
		private DateTime[] P00HU2_A892SesAppTokenExp ;
		private bool[] P00HU2_n892SesAppTokenExp ;
		private String[] P00HU2_A1030SesRefreshToken ;
		private bool[] P00HU2_n1030SesRefreshToken ;
		private long[] P00HU2_A1031SesAppId ;
		private bool[] P00HU2_n1031SesAppId ;
		private String[] P00HU2_A1085SesOauthScope ;
		private bool[] P00HU2_n1085SesOauthScope ;
		private String[] P00HU2_A286UserGUID ;
		private bool[] P00HU2_n286UserGUID ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV17Errors ;
		private SdtSessionSDT aP1_Session ;
		private SdtSessionSDT AV8Session ;
		private SdtUserSDT AV12User ;
		private SdtCacheRepository AV14CacheRepository ;
		private SdtErrorSDT AV16Error ;

	}

	public class gamloadsession__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new ForEachCursorDef("P00HU2", "SELECT [SesToken], [RepId], [SesDate], [SesSts], [SesType], [SesURL], [SesIPAdd], [SesDeviceId], [BrwId], [OpeSysId], [SesLastAcc], [SesLastURL], [SesLogAtt], [SesLogDate], [SesExtToken2], [SesAppTokenExp], [SesRefreshToken], [SesAppId], [SesOauthScope], [UserGUID] FROM [GAMSession] WITH (NOLOCK) WHERE ([RepId] = @AV21Sessions_1_Repositoryid) AND ([SesToken] = @AV22Sessions_2_Token) AND ([SesSts] = 'AUTH') ORDER BY [RepId], [SesToken]  OPTION (FAST 1 )",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new UpdateCursor[] {}, new Object[] {})
				 };
			}
		}

		public bool getDataStoreUtility()
		{
#if !NETCORE
				return true;
#else
			return false;
#endif
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 100) ;
						((int[]) buf[1])[0] = rslt.getInt(2) ;
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3) ;
						((String[]) buf[3])[0] = rslt.getString(4, 4) ;
						((short[]) buf[4])[0] = rslt.getShort(5) ;
						((String[]) buf[5])[0] = rslt.getString(6, 2048) ;
						((String[]) buf[6])[0] = rslt.getString(7, 64) ;
						((String[]) buf[7])[0] = rslt.getString(8, 64) ;
						((bool[]) buf[8])[0] = rslt.wasNull();
						((short[]) buf[9])[0] = rslt.getShort(9) ;
						((bool[]) buf[10])[0] = rslt.wasNull();
						((short[]) buf[11])[0] = rslt.getShort(10) ;
						((bool[]) buf[12])[0] = rslt.wasNull();
						((DateTime[]) buf[13])[0] = rslt.getGXDateTime(11) ;
						((String[]) buf[14])[0] = rslt.getString(12, 2048) ;
						((int[]) buf[15])[0] = rslt.getInt(13) ;
						((DateTime[]) buf[16])[0] = rslt.getGXDateTime(14) ;
						((String[]) buf[17])[0] = rslt.getString(15, 2048) ;
						((bool[]) buf[18])[0] = rslt.wasNull();
						((DateTime[]) buf[19])[0] = rslt.getGXDateTime(16) ;
						((bool[]) buf[20])[0] = rslt.wasNull();
						((String[]) buf[21])[0] = rslt.getString(17, 2048) ;
						((bool[]) buf[22])[0] = rslt.wasNull();
						((long[]) buf[23])[0] = rslt.getLong(18) ;
						((bool[]) buf[24])[0] = rslt.wasNull();
						((String[]) buf[25])[0] = rslt.getString(19, 320) ;
						((bool[]) buf[26])[0] = rslt.wasNull();
						((String[]) buf[27])[0] = rslt.getString(20, 40) ;
						((bool[]) buf[28])[0] = rslt.wasNull();
						break;
			}
		}

	}

}
