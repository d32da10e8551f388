/*
 * These are three GAM security procedures that share one lifecycle. The first finds the GAM
 * connection whose repository field matches a fixed GUID. It reads that connection's stored user,
 * password and key, plus the repository's version and upgrade values, through a one-row cursor,
 * then passes them on for credential validation. The second sends a change-password email when the
 * repository's email settings allow it, picking text by language and falling back to repository
 * defaults. The third joins three non-blank inputs into an SSO REST token string. In each class,
 * execute stores the parameters, initialize resets the fields, and ExecutePrivate does the work
 * and ends in cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamvalidconnectionusernamebyrepositoryguid : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, then sets IsMain so that cleanup
		/// closes the connections this instance opened.
		/// </summary>
		public gamvalidconnectionusernamebyrepositoryguid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Reuses the caller's context, and IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamvalidconnectionusernamebyrepositoryguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The outputs are reset before initialize and ExecutePrivate run, and copied to the out
		/// parameters only after ExecutePrivate returns, so the caller always gets a fresh error
		/// list and a flag that starts as false.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
						 out GXBaseCollection<SdtErrorSDT> aP1_Errors ,
						 out bool aP2_isOK )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			this.AV15isOK = false ;
			initialize();
			ExecutePrivate();
			aP1_Errors=this.AV13Errors;
			aP2_isOK=this.AV15isOK;
		}

		/// <summary>
		/// Runs execute and returns the success flag directly; the error list still comes back
		/// through the out parameter.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			execute(aP0_CacheRepository, out aP1_Errors, out aP2_isOK);
			return AV15isOK ;
		}

		/// <summary>
		/// Hands the work to SubmitImpl instead of running ExecutePrivate inline, and copies
		/// whatever the fields hold once that call returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   out GXBaseCollection<SdtErrorSDT> aP1_Errors ,
								   out bool aP2_isOK )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			this.AV15isOK = false ;
			SubmitImpl();
			aP1_Errors=this.AV13Errors;
			aP2_isOK=this.AV15isOK;
		}

		protected override void ExecutePrivate( )
		{
			AV15isOK = false;
			// Trace messages are written only when Enabletracing is positive; zero or a negative
			// value keeps this procedure silent.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMValidConnectionUserNameByRepositoryGUID ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV9CacheRepository.gxTpr_Guid);
			}
			AV8AdminRepGUID = StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d");
			new gamgetgamgeneralsetting(context ).execute( out  AV20GAMGeneralSettingSDT) ;
			GXt_objcol_SdtConnection1 = AV11Connections;
			// Any errors from loading the cached GAM connections land in AV13Errors, and a
			// non-empty list later stops validation from running.
			new gamgetcacheconnectiongam(context ).execute(  AV20GAMGeneralSettingSDT,  false, out  AV13Errors, out  GXt_objcol_SdtConnection1) ;
			AV11Connections = GXt_objcol_SdtConnection1;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Connection.gam:"+AV11Connections.ToJSonString(false));
			}
			AV14GAMConnectionName = "";
			AV21GXV1 = 1;
			// The collection is 1-based. The first connection whose trimmed repository equals the
			// GUID wins, so spaces around the stored value still match, and later duplicates are
			// ignored.
			while ( AV21GXV1 <= AV11Connections.Count )
			{
				AV10Connection = ((SdtConnection)AV11Connections.Item(AV21GXV1));
				if ( StringUtil.StrCmp(StringUtil.Trim( AV10Connection.gxTpr_Repository), AV8AdminRepGUID) == 0 )
				{
					AV14GAMConnectionName = StringUtil.Trim( AV10Connection.gxTpr_Name);
					if (true) break;
				}
				AV21GXV1 = (int)(AV21GXV1+1);
			}
			// A blank name means the list was empty or nothing matched; the lookup and validation
			// are then skipped, isOK stays false and no error is added.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV14GAMConnectionName), "") != 0 )
			{
				AV22GXLvl28 = 0;
				/* Using cursor P00L32 */
				pr_default.execute(0, new Object[] {AV14GAMConnectionName});
				// The cursor stops at status 101, and the break below means at most one row is
				// used.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A261RepConName = P00L32_A261RepConName[0];
					A1RepId = P00L32_A1RepId[0];
					A200RepVer = P00L32_A200RepVer[0];
					A201RepUpg = P00L32_A201RepUpg[0];
					A307RepConUser = P00L32_A307RepConUser[0];
					A290RepConPwd = P00L32_A290RepConPwd[0];
					A264RepConKey = P00L32_A264RepConKey[0];
					A200RepVer = P00L32_A200RepVer[0];
					A201RepUpg = P00L32_A201RepUpg[0];
					AV22GXLvl28 = 1;
					// The repository key is derived from the repository's version and upgrade
					// values read from the joined row.
					new gamreturnrepositorykey(context ).execute(  "",  A200RepVer,  "",  A201RepUpg, out  AV19RepositoryKey) ;
					AV18RepConUser = A307RepConUser;
					AV17RepConPwd = A290RepConPwd;
					AV16RepConKey = A264RepConKey;
					if (true) break;
				}
				pr_default.close(0);
				// No row for the connection name adds error code 30, with a message taken from the
				// domain description and formatted with placeholder values.
				if ( AV22GXLvl28 == 0 )
				{
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 30;
					AV12Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription( context,AV12Error.gxTpr_Code), AV18RepConUser, "", "", "", "", "", "", "", "");
					AV13Errors.Add(AV12Error, 0);
				}
				// Validation runs only when the connection fetch and the lookup added no errors;
				// its out values then replace both the error list and the flag.
				if ( AV13Errors.Count == 0 )
				{
					GXt_boolean2 = AV15isOK;
					new gamvalidconnectionusernameandpassword(context ).execute(  AV9CacheRepository,  AV10Connection,  AV16RepConKey,  AV18RepConUser,  AV17RepConPwd,  AV19RepositoryKey, out  AV13Errors, out  GXt_boolean2) ;
					AV15isOK = GXt_boolean2;
				}
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV15isOK));
				context.StatusMessage( "GAMTrace-==++-GAMValidConnectionUserNameByRepositoryGUID ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors first, closes connections only for a self-created context, then calls
		/// ExitApp.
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
		/// The P00L32 arrays are one-slot buffers that the cursor fills; they must exist before the
		/// provider is built, and their order matches the buf indices used in getResults.
		/// </summary>
		public override void initialize( )
		{
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV8AdminRepGUID = "";
			AV20GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV11Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			GXt_objcol_SdtConnection1 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV14GAMConnectionName = "";
			AV10Connection = new SdtConnection(context);
			P00L32_A261RepConName = new string[] {""} ;
			P00L32_A1RepId = new int[1] ;
			P00L32_A200RepVer = new string[] {""} ;
			P00L32_A201RepUpg = new string[] {""} ;
			P00L32_A307RepConUser = new string[] {""} ;
			P00L32_A290RepConPwd = new string[] {""} ;
			P00L32_A264RepConKey = new string[] {""} ;
			A261RepConName = "";
			A200RepVer = "";
			A201RepUpg = "";
			A307RepConUser = "";
			A290RepConPwd = "";
			A264RepConKey = "";
			AV19RepositoryKey = "";
			AV18RepConUser = "";
			AV17RepConPwd = "";
			AV16RepConKey = "";
			AV12Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new gamvalidconnectionusernamebyrepositoryguid__default(),
				new Object[][] {
					new Object[] {
					P00L32_A261RepConName, P00L32_A1RepId, P00L32_A200RepVer, P00L32_A201RepUpg, P00L32_A307RepConUser, P00L32_A290RepConPwd, P00L32_A264RepConKey
					}
				}
			);
		}

		private short AV22GXLvl28 ;
		private int AV21GXV1 ;
		private int A1RepId ;
		private string AV8AdminRepGUID ;
		private string AV14GAMConnectionName ;
		private string A261RepConName ;
		private string A200RepVer ;
		private string A201RepUpg ;
		private string A307RepConUser ;
		private string A290RepConPwd ;
		private string A264RepConKey ;
		private string AV19RepositoryKey ;
		private string AV18RepConUser ;
		private string AV17RepConPwd ;
		private string AV16RepConKey ;
		private bool AV15isOK ;
		private bool GXt_boolean2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00L32_A261RepConName ;
		private int[] P00L32_A1RepId ;
		private string[] P00L32_A200RepVer ;
		private string[] P00L32_A201RepUpg ;
		private string[] P00L32_A307RepConUser ;
		private string[] P00L32_A290RepConPwd ;
		private string[] P00L32_A264RepConKey ;
		private SdtCacheRepository AV9CacheRepository ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtGAMGeneralSettingSDT AV20GAMGeneralSettingSDT ;
		private GXBaseCollection<SdtConnection> AV11Connections ;
		private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection1 ;
		private SdtConnection AV10Connection ;
		private SdtErrorSDT AV12Error ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
		private bool aP2_isOK ;
	}

	/// <summary>
	/// Describes the single cursor used above and maps its result columns into the caller's
	/// buffers.
	/// </summary>
	public class gamvalidconnectionusernamebyrepositoryguid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are kept in a static field, built on the first getCursors call and
		/// shared by every instance. The query joins each connection to its repository, keeps only
		/// RepId 1 and the given name, and passes the name as a 120-character NChar parameter with
		/// ChkEmpty set.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00L32;
				 prmP00L32 = new Object[] {
				new ParDef("AV14GAMConnectionName",GXType.NChar,120,0){ChkEmpty=true}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00L32", "SELECT T1.RepConName, T1.RepId, T2.RepVer, T2.RepUpg, T1.RepConUser, T1.RepConPwd, T1.RepConKey FROM (RepositoryConnection T1 INNER JOIN Repository T2 ON T2.RepId = T1.RepId) WHERE T1.RepId = 1 and T1.RepConName = :AV14GAMConnectionName ORDER BY T1.RepId, T1.RepConName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00L32, 1, GxCacheFrequency.OFF ,true,true )
				};
			 }
		}

		/// <summary>
		/// For cursor 0, result columns 1 to 7 are copied into buf slots 0 to 6 in query order,
		/// each string read up to its column length (120, 60, 60, 100, 254, 32).
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 120);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((string[]) buf[3])[0] = rslt.getString(4, 60);
						((string[]) buf[4])[0] = rslt.getString(5, 100);
						((string[]) buf[5])[0] = rslt.getString(6, 254);
						((string[]) buf[6])[0] = rslt.getString(7, 32);
						return;
			}
		}

		/// <summary>
		/// Ties this helper to the data store named GAM.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	public class usersendemailwhenchangepassword : GXProcedure
	{
		public usersendemailwhenchangepassword( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public usersendemailwhenchangepassword( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtUserSDT aP0_User ,
						 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV16User = aP0_User;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User )
		{
			execute(aP0_User, out aP1_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV16User = aP0_User;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The repository is filled by reference into the object created in initialize; any
			// error ends the procedure early and no email is sent.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Sending depends only on the repository's change-password email setting; when it is
			// off, the procedure just cleans up.
			if ( AV10CacheRepository.gxTpr_Email.gxTpr_Sendemailwhenuserchangepassword )
			{
				new getcurrentapplication(context ).execute(  AV10CacheRepository, out  AV8Application) ;
				AV15TextToRepalceSubject = StringUtil.Trim( AV8Application.gxTpr_Name);
				// A blank user language falls back to the context's Culture property, so the text
				// lookup always has a culture to use.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV16User.gxTpr_Language), "") == 0 )
				{
					AV19LanguageCulture = context.GetLanguageProperty( "Culture");
				}
				else
				{
					AV19LanguageCulture = AV16User.gxTpr_Language;
				}
				new repositorygetemailtext(context ).execute(  "ChangePassword",  AV19LanguageCulture, out  AV18MailMessageSubject, out  AV12MailMessageBody, out  AV11Errors) ;
				// If the localized lookup returns a blank subject or body, the repository's
				// configured change-password subject or body is used instead.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV18MailMessageSubject), "") == 0 )
				{
					AV18MailMessageSubject = StringUtil.Trim( AV10CacheRepository.gxTpr_Email.gxTpr_Subjectwhenuserchangepassword);
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV12MailMessageBody), "") == 0 )
				{
					AV12MailMessageBody = StringUtil.Trim( AV10CacheRepository.gxTpr_Email.gxTpr_Bodywhenuserchangepassword);
				}
				// StringSearch gives the 1-based position of %1, or 0 when it is absent. For
				// example, the body "Welcome to %1" with application "Portal" becomes "Welcome to
				// Portal"; a body without %1 is left unchanged.
				AV17PosCode = (short)(StringUtil.StringSearch( AV12MailMessageBody, "%1", 1));
				if ( AV17PosCode > 0 )
				{
					AV12MailMessageBody = StringUtil.Format( AV12MailMessageBody, StringUtil.Trim( AV8Application.gxTpr_Name), "", "", "", "", "", "", "", "");
				}
				// The application name is passed as the subject replacement text. The old-email
				// and body replacement arguments are passed as they were set in initialize. The
				// send call's errors become the procedure's output.
				new gamsendemail(context ).execute(  AV10CacheRepository,  "ChangePassword",  AV13OLDUserEmail,  AV16User,  AV18MailMessageSubject,  AV12MailMessageBody,  AV15TextToRepalceSubject,  AV14TextToRepalceBody, out  AV11Errors) ;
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
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV8Application = new SdtApplicationSDT(context);
			AV15TextToRepalceSubject = "";
			AV19LanguageCulture = "";
			AV18MailMessageSubject = "";
			AV12MailMessageBody = "";
			AV13OLDUserEmail = "";
			AV14TextToRepalceBody = "";
		}

		private short AV17PosCode ;
		private string AV19LanguageCulture ;
		private string AV18MailMessageSubject ;
		private string AV15TextToRepalceSubject ;
		private string AV12MailMessageBody ;
		private string AV13OLDUserEmail ;
		private string AV14TextToRepalceBody ;
		private SdtUserSDT AV16User ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtApplicationSDT AV8Application ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
	}

	/// <summary>
	/// Builds an SSO REST token string from the parts in the input structure.
	/// </summary>
	public class gamgenerateexternaltokenssorest : GXProcedure
	{
		public gamgenerateexternaltokenssorest( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgenerateexternaltokenssorest( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtGAMGenerateSSORestToken_SDT aP1_GAMGenerateSSORestToken_SDT ,
							 out string aP2_TokenSSORest )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV10GAMGenerateSSORestToken_SDT = aP1_GAMGenerateSSORestToken_SDT;
			this.AV11TokenSSORest = "" ;
			initialize();
			ExecutePrivate();
			aP2_TokenSSORest=this.AV11TokenSSORest;
		}

		public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
								   SdtGAMGenerateSSORestToken_SDT aP1_GAMGenerateSSORestToken_SDT )
		{
			execute(aP0_CacheRepository, aP1_GAMGenerateSSORestToken_SDT, out aP2_TokenSSORest);
			return AV11TokenSSORest ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtGAMGenerateSSORestToken_SDT aP1_GAMGenerateSSORestToken_SDT ,
								   out string aP2_TokenSSORest )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV10GAMGenerateSSORestToken_SDT = aP1_GAMGenerateSSORestToken_SDT;
			this.AV11TokenSSORest = "" ;
			SubmitImpl();
			aP2_TokenSSORest=this.AV11TokenSSORest;
		}

		protected override void ExecutePrivate( )
		{
			AV11TokenSSORest = "";
			// A token is built only when token, repository and client id are all non-blank after
			// right-trimming; otherwise the result stays an empty string.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV10GAMGenerateSSORestToken_SDT.gxTpr_Token), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV10GAMGenerateSSORestToken_SDT.gxTpr_Repositoryssorest), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV10GAMGenerateSSORestToken_SDT.gxTpr_Clientidssorest), "") != 0 ) )
			{
				// Each part is trimmed and joined with fixed separators; for example, token "abc",
				// repository "r1" and client "c9" give "abc@SSORT!r1!c9".
				AV11TokenSSORest = StringUtil.Trim( AV10GAMGenerateSSORestToken_SDT.gxTpr_Token) + "@SSORT!" + StringUtil.Trim( AV10GAMGenerateSSORestToken_SDT.gxTpr_Repositoryssorest) + "!" + StringUtil.Trim( AV10GAMGenerateSSORestToken_SDT.gxTpr_Clientidssorest);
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

		/// <summary>
		/// Only the output string needs resetting, because this procedure opens no cursors and
		/// keeps no other working fields.
		/// </summary>
		public override void initialize( )
		{
			AV11TokenSSORest = "";
		}

		private string AV11TokenSSORest ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtGAMGenerateSSORestToken_SDT AV10GAMGenerateSSORestToken_SDT ;
		private string aP2_TokenSSORest ;
	}

}
