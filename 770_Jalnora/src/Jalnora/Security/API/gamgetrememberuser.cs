/*
 * Restores a remembered user from the GAMRememberUser cookie. The cookie is read through
 * gamcookieapi, the part after its first ';' is decrypted with the repository key, and the
 * decrypted text is split into a type digit and a value. Type 2 carries a user login that
 * gamvaliduserlogin checks. Type 3 carries a token that is looked up in gam.Session through the
 * cursor in gamgetrememberuser__default; its related sessions are ended before the stored login is
 * validated. The caller's remember type must match the cookie's, the repository's remember-me mode
 * limits the accepted types, and S111 removes cookies that are rejected.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class gamgetrememberuser : GXProcedure
	{
		public gamgetrememberuser( )
		{
			// With its own context, IsMain is true, so cleanup closes its connections; the GAM and
			// Default data stores are looked up on it.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamgetrememberuser( IGxContext context )
		{
			// Runs inside the caller's context; with IsMain false, cleanup leaves the caller's
			// connections open.
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 short aP1_RememberType ,
							 bool aP2_isUserMethod ,
							 out SdtGAMGetRememberUser_Out aP3_GAMGetRememberUser_Out )
		{
			// Inputs are copied into fields and a fresh output object is created before initialize
			// and executePrivate run; that object is then handed back through the out parameter.
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV46RememberType = aP1_RememberType;
			this.AV53isUserMethod = aP2_isUserMethod;
			this.AV54GAMGetRememberUser_Out = new SdtGAMGetRememberUser_Out(context) ;
			initialize();
			executePrivate();
			aP3_GAMGetRememberUser_Out=this.AV54GAMGetRememberUser_Out;
		}

		public SdtGAMGetRememberUser_Out executeUdp( SdtCacheRepository aP0_CacheRepository ,
													 short aP1_RememberType ,
													 bool aP2_isUserMethod )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV46RememberType = aP1_RememberType;
			this.AV53isUserMethod = aP2_isUserMethod;
			this.AV54GAMGetRememberUser_Out = new SdtGAMGetRememberUser_Out(context) ;
			initialize();
			executePrivate();
			aP3_GAMGetRememberUser_Out=this.AV54GAMGetRememberUser_Out;
			return AV54GAMGetRememberUser_Out ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   short aP1_RememberType ,
								   bool aP2_isUserMethod ,
								   out SdtGAMGetRememberUser_Out aP3_GAMGetRememberUser_Out )
		{
			gamgetrememberuser objgamgetrememberuser;
			objgamgetrememberuser = new gamgetrememberuser();
			objgamgetrememberuser.AV11CacheRepository = aP0_CacheRepository;
			objgamgetrememberuser.AV46RememberType = aP1_RememberType;
			objgamgetrememberuser.AV53isUserMethod = aP2_isUserMethod;
			objgamgetrememberuser.AV54GAMGetRememberUser_Out = new SdtGAMGetRememberUser_Out(context) ;
			objgamgetrememberuser.context.SetSubmitInitialConfig(context);
			objgamgetrememberuser.initialize();
			// The queued instance does the whole lookup on a pool thread; this call returns
			// without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgamgetrememberuser);
			aP3_GAMGetRememberUser_Out=this.AV54GAMGetRememberUser_Out;
		}

		void executePrivateCatch( object stateInfo )
		{
			// A failure of the queued run is written to the event log, then rethrown on the pool
			// thread.
			try {
				 ((gamgetrememberuser)stateInfo).executePrivate();
			} catch ( Exception e ){
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Tracing is on whenever Enabletracing is positive; these lines write the inputs,
			// including the repository as JSON, to the status output.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetRememberUser ====== START  ---") ;
				context.StatusMessage( "GAMTrace-Parm1:" + ((GxUserType)(AV11CacheRepository)).ToJSonString(false));
				context.StatusMessage( "GAMTrace-Parm2:" + StringUtil.Str( (decimal)(AV46RememberType), 2, 0));
				context.StatusMessage( "GAMTrace-Parm3:" + StringUtil.BoolToStr( AV53isUserMethod));
			}
			// Cleared first, so the empty-cookie return below reports failure.
			AV54GAMGetRememberUser_Out.gxTpr_Isok = false;
			// The cookie value lands in AV19Text; its errors go to AV55Errors2, kept apart from
			// AV32Errors, which the final trace prints.
			new gamcookieapi(context ).execute(  "get", "GAMRememberUser", ref  AV19Text,  DateTime.MinValue, ref  AV55Errors2) ;
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "CookieText:" + AV19Text);
			}
			// No cookie, or only blanks: there is nothing to restore, and Isok stays false.
			if ( StringUtil.Len( StringUtil.RTrim( AV19Text)) == 0 )
			{
				cleanup();
				return;
			}
			// The cookie text is split at the first ';'. AV50Len is its 1-based position, the text
			// before it goes to AV49ConName, and at most 1024 characters after it are decrypted
			// with the repository key.
			AV50Len = (short)(StringUtil.StringSearch( AV19Text, ";", 1));
			AV49ConName = StringUtil.Substring( AV19Text, 1, AV50Len-1);
			AV19Text = StringUtil.Substring( AV19Text, AV50Len+1, 1024);
			AV19Text = base.Decrypt64( AV19Text, AV11CacheRepository.gxTpr_Key);
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Only the first decrypted character, the type digit, is traced.
				context.StatusMessage( "Decrypted Cookie Text:" + StringUtil.Substring( AV19Text, 1, 1));
			}
			AV8CountString = 0;
			// The cookie is accepted when the mode is "Both", when the digit is 2 and the mode is
			// "Login", or when the digit is 3 and the mode is "Auth". Any other pair removes the
			// cookie through S111 and returns, for example digit 3 under "Login", or any mode
			// value not listed here.
			if ( ! ( ( ( NumberUtil.Val( StringUtil.Substring( AV19Text, 1, 1), ".") == Convert.ToDecimal( 2) ) && ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Login") == 0 ) ) || ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Both") == 0 ) ) && ! ( ( ( NumberUtil.Val( StringUtil.Substring( AV19Text, 1, 1), ".") == Convert.ToDecimal( 3) ) && ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Auth") == 0 ) ) || ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Both") == 0 ) ) )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "Cookie not valid");
				}
				cleanup();
				return;
			}
			// Walks the ';'-separated decrypted parts with a 1-based index. The first part sets
			// the remember type, the second is read as its value, and the loop then stops, so any
			// further parts are ignored.
			AV65GXV2 = 1;
			AV64GXV1 = GxRegex.Split( AV19Text, ";");
			while ( AV65GXV2 <= AV64GXV1.Count )
			{
				AV16String = AV64GXV1.GetString(AV65GXV2);
				AV8CountString = (short)(AV8CountString+1);
				// The type is stored only when the digit is 2 or 3 and the mode allows it;
				// otherwise AV21RememberUserType is left unchanged.
				if ( AV8CountString == 1 )
				{
					if ( NumberUtil.Val( AV16String, ".") == Convert.ToDecimal( 2) )
					{
						if ( ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Login") == 0 ) || ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Both") == 0 ) )
						{
							AV21RememberUserType = (short)(NumberUtil.Val( AV16String, "."));
						}
					}
					else if ( NumberUtil.Val( AV16String, ".") == Convert.ToDecimal( 3) )
					{
						if ( ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Auth") == 0 ) || ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Both") == 0 ) )
						{
							AV21RememberUserType = (short)(NumberUtil.Val( AV16String, "."));
						}
					}
				}
				else
				{
					// For example, "3;abc" under "Auth" gives type 3 and token "abc", and
					// "2;user1" under "Login" gives type 2 and login "user1". Any other type
					// stores nothing.
					if ( AV21RememberUserType == 2 )
					{
						AV20UserLogin = StringUtil.Trim( AV16String);
					}
					else if ( AV21RememberUserType == 3 )
					{
						AV35RememberToken = StringUtil.Trim( AV16String);
					}
					/* Exiting from a For First loop. */
					break;
				}
				AV65GXV2 = (int)(AV65GXV2+1);
			}
			// A login cookie counts only when the caller also asked for type 2; a blank login
			// skips validation and leaves Isok false.
			if ( ( AV21RememberUserType == 2 ) && ( AV46RememberType == AV21RememberUserType ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20UserLogin)) )
				{
					// gamvaliduserlogin can rewrite the login through its ref argument and returns
					// the user name and authentication type; any error removes the cookie.
					new gamvaliduserlogin(context ).execute(  AV11CacheRepository, ref  AV20UserLogin, out  AV23UserName, out  AV22AuthenticationType, out  AV32Errors) ;
					if ( AV32Errors.Count == 0 )
					{
						AV54GAMGetRememberUser_Out.gxTpr_Username = AV23UserName;
						AV54GAMGetRememberUser_Out.gxTpr_Userauthtypename = AV22AuthenticationType.gxTpr_Name;
						AV54GAMGetRememberUser_Out.gxTpr_Isok = true;
					}
					else
					{
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
			}
			else if ( ( AV21RememberUserType == 3 ) && ( AV46RememberType == AV21RememberUserType ) )
			{
				// The token must match a session of this repository. Now is taken once, so the
				// expiry check and the ending of related sessions use the same instant.
				AV44Now = DateTimeUtil.Now( context);
				AV41isSessionTokenOK = false;
				AV67Sessions_1_Repositoryid = AV11CacheRepository.gxTpr_Id;
				AV68Sessions_2_Token = AV35RememberToken;
				/* Using cursor P003Z2 */
				pr_default.execute(0, new Object[] {AV67Sessions_1_Repositoryid, AV68Sessions_2_Token});
				// Status 101 means no more rows. Only the first matching row is examined, because
				// the loop body always ends with break.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A259SesType = P003Z2_A259SesType[0];
					A276SesToken = P003Z2_A276SesToken[0];
					A1RepId = P003Z2_A1RepId[0];
					A82SesSts = P003Z2_A82SesSts[0];
					A80SesDate = P003Z2_A80SesDate[0];
					A534SesExtToken = P003Z2_A534SesExtToken[0];
					A502SesLogin = P003Z2_A502SesLogin[0];
					A286UserGUID = P003Z2_A286UserGUID[0];
					n286UserGUID = P003Z2_n286UserGUID[0];
					A1031SesAppId = P003Z2_A1031SesAppId[0];
					n1031SesAppId = P003Z2_n1031SesAppId[0];
					A93SesSharedData = P003Z2_A93SesSharedData[0];
					// Only sessions with status "A" or "E" can be restored; any other status
					// leaves the token rejected.
					if ( ( StringUtil.StrCmp(A82SesSts, "A") == 0 ) || ( StringUtil.StrCmp(A82SesSts, "E") == 0 ) )
					{
						if ( AV11CacheRepository.gxTpr_Userremembermetimeout > 0 )
						{
							AV39SesDate = A80SesDate;
							// The timeout is in days and is converted to seconds: a timeout of 30
							// adds 30*86400 = 2,592,000 seconds to the session date, so the
							// session can be restored for 30 days after that date.
							AV43SessionTimeOut = (long)(AV11CacheRepository.gxTpr_Userremembermetimeout*86400);
							AV39SesDate = DateTimeUtil.TAdd( AV39SesDate, (int)(AV43SessionTimeOut));
							if ( AV44Now <= AV39SesDate )
							{
								AV41isSessionTokenOK = true;
							}
						}
						else
						{
							// A timeout of zero or less means remembered sessions never expire.
							AV41isSessionTokenOK = true;
						}
						if ( AV41isSessionTokenOK )
						{
							// The repository, parent token, login and user GUID are kept for
							// ending the related sessions; the GUID, application id and shared
							// data also go into the output.
							AV58SessionRepId = A1RepId;
							AV57ParentToken = A534SesExtToken;
							AV20UserLogin = A502SesLogin;
							AV60UserGUID = A286UserGUID;
							AV54GAMGetRememberUser_Out.gxTpr_Userguid = A286UserGUID;
							AV54GAMGetRememberUser_Out.gxTpr_Applicationid = A1031SesAppId;
							AV54GAMGetRememberUser_Out.gxTpr_Shareddata = A93SesSharedData;
						}
					}
					/* Exiting from a For First loop. */
					break;
				}
				// The cursor is closed in every case, including when no row matched.
				pr_default.close(0);
				if ( AV41isSessionTokenOK )
				{
					// "R" is the status passed to gamendsessionsrelated, together with this token,
					// its parent token, the user GUID and AV44Now.
					AV59SesSts = "R";
					new gamendsessionsrelated(context ).execute(  AV11CacheRepository,  AV58SessionRepId,  AV35RememberToken,  AV57ParentToken,  AV60UserGUID,  AV59SesSts,  AV44Now) ;
					// The login stored in the session row is validated as for a type 2 cookie; on
					// success, the output also records the remember type, 3.
					new gamvaliduserlogin(context ).execute(  AV11CacheRepository, ref  AV20UserLogin, out  AV23UserName, out  AV22AuthenticationType, out  AV32Errors) ;
					if ( AV32Errors.Count == 0 )
					{
						AV54GAMGetRememberUser_Out.gxTpr_Username = AV23UserName;
						AV54GAMGetRememberUser_Out.gxTpr_Userauthtypename = AV22AuthenticationType.gxTpr_Name;
						AV54GAMGetRememberUser_Out.gxTpr_Rememberusertype = AV21RememberUserType;
						AV54GAMGetRememberUser_Out.gxTpr_Isok = true;
					}
					else
					{
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				else
				{
					// No matching session, or one that is expired or has another status: the
					// cookie is removed.
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			else if ( AV53isUserMethod )
			{
				// Reached when the cookie type is unset or differs from the one the caller asked
				// for. A user-method call then removes the cookie unless it holds a token (type
				// 3); other callers leave it in place.
				if ( AV21RememberUserType != 3 )
				{
					AV21RememberUserType = 1;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			// AV32Errors, traced here, holds errors from login validation or from removing the
			// cookie.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&GAMGetRememberUser_Out:" + ((GxUserType)(AV54GAMGetRememberUser_Out)).ToJSonString(false));
				context.StatusMessage( "GAMTrace-&Errors................:" + AV32Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMGetRememberUser ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Removes the remember cookie. The output is replaced by a fresh object, the token and
		/// text are cleared, and the type is reset to 1. Then gamcookieapi is called with "rem" and
		/// AV56Date, which initialize sets to DateTime.MinValue; its errors land in AV32Errors.
		/// </summary>
		protected  void S111( )
		{
			AV54GAMGetRememberUser_Out = new SdtGAMGetRememberUser_Out(context);
			AV35RememberToken = "";
			AV21RememberUserType = 1;
			AV19Text = "";
			new gamcookieapi(context ).execute(  "rem", "GAMRememberUser", ref  AV19Text,  AV56Date, ref  AV32Errors) ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Sets up the variables, the single-element row buffers and the data store provider;
			// executePrivate relies on this having run first.
			AV19Text = "";
			Gx_date = DateTime.MinValue;
			AV55Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV49ConName = "";
			AV64GXV1 = new GxSimpleCollection<string>();
			AV16String = "";
			AV20UserLogin = "";
			AV35RememberToken = "";
			AV23UserName = "";
			AV22AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV32Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV44Now = (DateTime)(DateTime.MinValue);
			AV68Sessions_2_Token = "";
			scmdbuf = "";
			P003Z2_A259SesType = new short[1] ;
			P003Z2_A276SesToken = new string[] {""} ;
			P003Z2_A1RepId = new int[1] ;
			P003Z2_A82SesSts = new string[] {""} ;
			P003Z2_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P003Z2_A534SesExtToken = new string[] {""} ;
			P003Z2_A502SesLogin = new string[] {""} ;
			P003Z2_A286UserGUID = new string[] {""} ;
			P003Z2_n286UserGUID = new bool[] {false} ;
			P003Z2_A1031SesAppId = new long[1] ;
			P003Z2_n1031SesAppId = new bool[] {false} ;
			P003Z2_A93SesSharedData = new string[] {""} ;
			A276SesToken = "";
			A82SesSts = "";
			A80SesDate = (DateTime)(DateTime.MinValue);
			A534SesExtToken = "";
			A502SesLogin = "";
			A286UserGUID = "";
			A93SesSharedData = "";
			AV39SesDate = (DateTime)(DateTime.MinValue);
			AV57ParentToken = "";
			AV60UserGUID = "";
			AV59SesSts = "";
			AV56Date = (DateTime)(DateTime.MinValue);
			// The buffers are passed in the order getResults fills them, buf[0] to buf[11], so
			// each fetched row ends up in the P003Z2_ arrays that executePrivate reads.
			pr_default = new DataStoreProvider(context, new gamgetrememberuser__default(),
				new Object[][] {
					new Object[] {
					P003Z2_A259SesType, P003Z2_A276SesToken, P003Z2_A1RepId, P003Z2_A82SesSts, P003Z2_A80SesDate, P003Z2_A534SesExtToken, P003Z2_A502SesLogin, P003Z2_A286UserGUID, P003Z2_n286UserGUID, P003Z2_A1031SesAppId,
					P003Z2_n1031SesAppId, P003Z2_A93SesSharedData
					}
				}
			);
			// Gx_date takes today's date from the context.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV46RememberType ;
		private short AV50Len ;
		private short AV8CountString ;
		private short AV21RememberUserType ;
		private short A259SesType ;
		private int AV65GXV2 ;
		private int AV67Sessions_1_Repositoryid ;
		private int A1RepId ;
		private int AV58SessionRepId ;
		private long A1031SesAppId ;
		private long AV43SessionTimeOut ;
		private string AV19Text ;
		private string AV49ConName ;
		private string AV16String ;
		private string AV35RememberToken ;
		private string AV68Sessions_2_Token ;
		private string scmdbuf ;
		private string A276SesToken ;
		private string A82SesSts ;
		private string A534SesExtToken ;
		private string A286UserGUID ;
		private string AV57ParentToken ;
		private string AV60UserGUID ;
		private string AV59SesSts ;
		private DateTime AV44Now ;
		private DateTime A80SesDate ;
		private DateTime AV39SesDate ;
		private DateTime Gx_date ;
		private DateTime AV56Date ;
		private bool AV53isUserMethod ;
		private bool returnInSub ;
		private bool AV41isSessionTokenOK ;
		private bool n286UserGUID ;
		private bool n1031SesAppId ;
		private string A93SesSharedData ;
		private string AV20UserLogin ;
		private string AV23UserName ;
		private string A502SesLogin ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P003Z2_A259SesType ;
		private string[] P003Z2_A276SesToken ;
		private int[] P003Z2_A1RepId ;
		private string[] P003Z2_A82SesSts ;
		private DateTime[] P003Z2_A80SesDate ;
		private string[] P003Z2_A534SesExtToken ;
		private string[] P003Z2_A502SesLogin ;
		private string[] P003Z2_A286UserGUID ;
		private bool[] P003Z2_n286UserGUID ;
		private long[] P003Z2_A1031SesAppId ;
		private bool[] P003Z2_n1031SesAppId ;
		private string[] P003Z2_A93SesSharedData ;
		private SdtGAMGetRememberUser_Out aP3_GAMGetRememberUser_Out ;
		private GxSimpleCollection<string> AV64GXV1 ;
		private GXBaseCollection<SdtErrorSDT> AV55Errors2 ;
		private GXBaseCollection<SdtErrorSDT> AV32Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheRepository_Authentication AV22AuthenticationType ;
		private SdtGAMGetRememberUser_Out AV54GAMGetRememberUser_Out ;
	}

	/// <summary>
	/// Cursor helper for the GAM data store: it holds the session query and the mapping of its
	/// parameters and result columns.
	/// </summary>
	public class gamgetrememberuser__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Because this is static, the definitions are built on the first getCursors call and then
		/// shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP003Z2;
				 prmP003Z2 = new Object[] {
				new Object[] {"@AV67Sessions_1_Repositoryid",SqlDbType.Int,9,0} ,
				new Object[] {"@AV68Sessions_2_Token",SqlDbType.NChar,120,0}
				};
				// Selects type-1 sessions of one repository that carry one token, read with WITH
				// (NOLOCK) so no shared locks are taken; the token parameter is an NChar of length
				// 120.
				def= new CursorDef[] {
					new CursorDef("P003Z2", "SELECT [SesType], [SesToken], [RepId], [SesSts], [SesDate], [SesExtToken], [SesLogin], [UserGUID], [SesAppId], [SesSharedData] FROM gam.[Session] WITH (NOLOCK) WHERE ([RepId] = @AV67Sessions_1_Repositoryid and [SesToken] = @AV68Sessions_2_Token) AND ([SesType] = 1) ORDER BY [RepId], [SesToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Z2,1, 0,false,true )
				};
			 }
		}

		/// <summary>
		/// Copies one row into the single-element buffers, columns 1 to 10 in SELECT order. The
		/// wasNull flags for the nullable UserGUID and SesAppId columns go into buf[8] and buf[10].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
				((short[])buf[0])[0] = rslt.getShort(1);
				((string[])buf[1])[0] = rslt.getString(2, 120);
				((int[])buf[2])[0] = rslt.getInt(3);
				((string[])buf[3])[0] = rslt.getString(4, 1);
				((DateTime[])buf[4])[0] = rslt.getGXDateTime(5);
				((string[])buf[5])[0] = rslt.getString(6, 120);
				((string[])buf[6])[0] = rslt.getVarchar(7);
				((string[])buf[7])[0] = rslt.getString(8, 40);
				((bool[])buf[8])[0] = rslt.wasNull(8);
				((long[])buf[9])[0] = rslt.getLong(9);
				((bool[])buf[10])[0] = rslt.wasNull(9);
				((string[])buf[11])[0] = rslt.getLongVarchar(10);
				return;
			}
		}

		/// <summary>
		/// Binds the repository id and the token in the order of the @ placeholders in the SQL.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				return;
			}
		}

		/// <summary>
		/// Sends the cursor to the GAM data store, even though the provider field in
		/// gamgetrememberuser is named pr_default.
		/// </summary>
		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
