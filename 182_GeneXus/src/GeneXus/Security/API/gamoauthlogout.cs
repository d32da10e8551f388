/*
 * Ends the caller's OAuth session and returns where to go next as a redirect URL plus a status
 * code. ExecutePrivate starts at 200, loads the cached repository, reads the bearer token and
 * client id through gamaccessfromdevice, and inspects the GeneXus-Agent header. For web frontend
 * requests it either logs out through the identity provider (303) or looks up the session's
 * authentication type with cursor P00EI2. A GAMRemote type yields 201; any other type fills the
 * redirect with the application's logout URL. Unless the type was GAMRemote, the session is then
 * finished through gamsessionapi in FINISH mode, and tracing logs each decision when enabled.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamoauthlogout : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Status code returned to the caller: 200 by default, 201 for a GAMRemote session and 303
		/// after an identity-provider logout.
		/// </summary>
		private short AV26StatusCode ;
		private int A1RepId ;
		private string AV23OauthToken ;
		private string AV15AppClientID ;
		private string A276SesToken ;
		private string A1093SesAutTypeName ;
		private string AV25SesAutTypeName ;
		private string AV22MasterAuthRepositoryGUID ;
		private string GXt_char2 ;
		private bool AV27isGAMRemote ;
		private bool AV19isFromDevice ;
		private bool GXt_boolean1 ;
		private bool AV20isIDPLogout ;
		/// <summary>
		/// Set when the SesAutTypeName column read by the cursor was NULL.
		/// </summary>
		private bool n1093SesAutTypeName ;
		private bool AV21isValidAuthType ;
		private bool AV12isOK ;
		private string AV24RedirURL ;
		private string AV17HeaderGeneXusAgent ;
		/// <summary>
		/// Request wrapper created in initialize over the current context; both logout headers are
		/// read from it.
		/// </summary>
		private GeneXus.Http.Server.GxHttpRequest AV18HttpRequest ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that gamoauthlogout__default.getResults fills. initialize hands
		/// them to pr_default in this same order.
		/// </summary>
		private string[] P00EI2_A276SesToken ;
		private int[] P00EI2_A1RepId ;
		private string[] P00EI2_A1093SesAutTypeName ;
		private bool[] P00EI2_n1093SesAutTypeName ;
		private SdtCacheRepository_Authentication AV16AuthenticationType ;
		private SdtAPISessionParSDT AV14SessionPar ;
		private SdtSessionSDT AV13Session ;
		private string aP0_RedirURL ;
		private short aP1_StatusCode ;
		public gamoauthlogout( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context object as is. With IsMain false, cleanup leaves its
		/// connections open.
		/// </summary>
		public gamoauthlogout( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( out string aP0_RedirURL ,
							 out short aP1_StatusCode )
		{
			this.AV24RedirURL = "" ;
			this.AV26StatusCode = 0 ;
			initialize();
			ExecutePrivate();
			aP0_RedirURL=this.AV24RedirURL;
			aP1_StatusCode=this.AV26StatusCode;
		}

		/// <summary>
		/// Returns the status code and gives the redirect URL through the out parameter.
		/// </summary>
		public short executeUdp( out string aP0_RedirURL )
		{
			execute(out aP0_RedirURL, out aP1_StatusCode);
			return AV26StatusCode ;
		}

		public void executeSubmit( out string aP0_RedirURL ,
								   out short aP1_StatusCode )
		{
			this.AV24RedirURL = "" ;
			this.AV26StatusCode = 0 ;
			SubmitImpl();
			aP0_RedirURL=this.AV24RedirURL;
			aP1_StatusCode=this.AV26StatusCode;
		}

		protected override void ExecutePrivate( )
		{
			// 200 holds unless a later branch sets 201 or 303.
			AV26StatusCode = 200 ;
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			// Tracing is checked before the error test, so START is logged even when the
			// repository load failed.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMOauthLogout ====== START ---");
			}
			// On a repository error the run stops with status 200 and an empty redirect, and no
			// session is finished.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Reset here so that any request that is not a web frontend request falls through to
			// finishing the session.
			AV27isGAMRemote = false ;
			GXt_boolean1 = AV19isFromDevice;
			// Supplies the token that is later matched against the session's SesToken column.
			new gamaccessfromdevice(context ).execute( out  AV23OauthToken, out  AV15AppClientID, out  GXt_boolean1) ;
			AV19isFromDevice = GXt_boolean1;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Only the presence of a token is traced, as "***" or empty, never its value.
				context.StatusMessage( "GAMTrace-GAMOauthLogout Authorization Header:"+(String.IsNullOrEmpty(AV23OauthToken) ? "" : "***"));
			}
			AV17HeaderGeneXusAgent = AV18HttpRequest.GetHeader( "GeneXus-Agent");
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMOauthLogout GeneXus-Agent Header:"+StringUtil.Trim( AV17HeaderGeneXusAgent));
			}
			// StringSearch gives a 1-based position, so > 0 means WebFrontend appears anywhere in
			// the header. For example, "GeneXus WebFrontend" gives 9.
			if ( StringUtil.StringSearch( AV17HeaderGeneXusAgent, "WebFrontend", 1) > 0 )
			{
				AV20isIDPLogout = BooleanUtil.Val( AV18HttpRequest.GetHeader( "IDP-Logout"));
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMOauthLogout IDP-Logout Header:"+StringUtil.BoolToStr( AV20isIDPLogout));
				}
				if ( ! ( AV20isIDPLogout ) )
				{
					/* Using cursor P00EI2 */
					pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV23OauthToken});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A276SesToken = P00EI2_A276SesToken[0];
						A1RepId = P00EI2_A1RepId[0];
						A1093SesAutTypeName = P00EI2_A1093SesAutTypeName[0];
						n1093SesAutTypeName = P00EI2_n1093SesAutTypeName[0];
						AV25SesAutTypeName = StringUtil.Trim( A1093SesAutTypeName);
						// Only the first matching row is used. If no row matches,
						// AV25SesAutTypeName stays empty.
						if (true) break;
					}
					pr_default.close(0);
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMOauthLogout &SesAutTypeName:"+AV25SesAutTypeName);
					}
					// When no session type is found, neither the status nor the redirect changes,
					// but the session is still finished below.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25SesAutTypeName)) )
					{
						// Resolves the type name against the repository's authentication types.
						// The name is passed by ref and may come back changed.
						new gamvalidrepositoryauthenticationtype(context ).execute(  AV9CacheRepository,  true, out  AV22MasterAuthRepositoryGUID, ref  AV25SesAutTypeName, out  AV16AuthenticationType, out  AV21isValidAuthType) ;
						if ( StringUtil.StrCmp(AV16AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
						{
							AV27isGAMRemote = true;
						}
						if ( AV27isGAMRemote )
						{
							// 201 marks a GAMRemote session. It also makes the check below skip
							// finishing the session.
							AV26StatusCode = 201;
						}
						else
						{
							GXt_char2 = AV24RedirURL;
							new gamgetapplogoutobjecturl(context ).execute(  AV9CacheRepository, out  GXt_char2) ;
							AV24RedirURL = GXt_char2;
							if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-GAMOauthLogout &RedirAfterLogoutURL:"+AV24RedirURL);
							}
						}
					}
				}
				else
				{
					// Identity-provider logout: logoutinternal with type 3 supplies the redirect
					// URL, and 303 (See Other) tells the caller to go there.
					new logoutinternal(context ).execute(  3, out  AV24RedirURL, out  AV12isOK, out  AV11Errors) ;
					AV26StatusCode = 303;
				}
			}
			if ( ! AV27isGAMRemote )
			{
				// FINISH mode with type 3 is the request gamsessionapi receives to end the
				// session. Its errors replace AV11Errors.
				AV14SessionPar.gxTpr_Mode = "FINISH";
				AV14SessionPar.gxTpr_Type = 3;
				new gamsessionapi(context ).execute(  AV9CacheRepository,  AV14SessionPar, ref  AV13Session, out  AV11Errors ) ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&RedirURL:"+AV24RedirURL);
				context.StatusMessage( "GAMTrace-&StatusCode:"+StringUtil.Str( (decimal)(AV26StatusCode), 4, 0));
				context.StatusMessage( "GAMTrace-==++-GAMOauthLogout ====== END !!!");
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
			AV24RedirURL = "";
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV23OauthToken = "";
			AV15AppClientID = "";
			AV17HeaderGeneXusAgent = "";
			AV18HttpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
			P00EI2_A276SesToken = new string[] {""} ;
			P00EI2_A1RepId = new int[1] ;
			P00EI2_A1093SesAutTypeName = new string[] {""} ;
			P00EI2_n1093SesAutTypeName = new bool[] {false} ;
			A276SesToken = "";
			A1093SesAutTypeName = "";
			AV25SesAutTypeName = "";
			AV22MasterAuthRepositoryGUID = "";
			AV16AuthenticationType = new SdtCacheRepository_Authentication(context);
			GXt_char2 = "";
			AV14SessionPar = new SdtAPISessionParSDT(context);
			AV13Session = new SdtSessionSDT(context);
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new gamoauthlogout__default(),
			   new Object[][] {
				   new Object[] {
				   P00EI2_A276SesToken, P00EI2_A1RepId, P00EI2_A1093SesAutTypeName, P00EI2_n1093SesAutTypeName
				   }
			   }
			);
		}

	}

	/// <summary>
	/// Helper for the GAM store that defines the single read cursor P00EI2.
	/// </summary>
	public class gamoauthlogout__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00EI2;
				 prmP00EI2 = new Object[] {
				 new GeneXus.Data.ADO.ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
				 new GeneXus.Data.ADO.ParDef("AV23OauthToken",GXType.Char,120,0){ChkEmpty=true}
				 } ;
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				 new GeneXus.Data.NTier.ADO.CursorDef("P00EI2", "SELECT SesToken, RepId, SesAutTypeName FROM \"Session\" WHERE RepId = :AV9CacheRepository__Id and SesToken = :AV23OauthToken ORDER BY RepId, SesToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false,this,prmP00EI2,1,GxCacheFrequency.OFF,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Copies the columns into the buffers in initialize's order: the token up to
					// 120 characters, the repository id, the type name up to 60 characters and its
					// NULL flag.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 120);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
																IFieldSetter stmt ,
																Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

}
