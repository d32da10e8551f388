/*
 * Resets a user's password with a recovery key. executePrivate first gets the cached repository
 * and its connection, then checks that the user's authentication type is valid and is "GAMLocal"
 * before S111 does the work. S111 locks the user's row through cursor P000R2 and checks account
 * state, key expiry and the key itself. It validates the new password against policy and, on
 * success, hashes it and clears the key; the row is then written back through cursor P000R3. Each
 * failure adds an ErrorSDT to AV24Errors, and isOK ends true only if that list is empty. The
 * __default helper holds the SQL, binds parameters and fills the one-element buffers that
 * initialize allocates, so initialize must run before executePrivate.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Procedure;
namespace Jalnora.Security.API {
public class userchangepasswordbykey : GXProcedure
{
	/// <summary>
	/// Standalone entry point: it builds its own context and loads the data stores, so IsMain is
	/// true and cleanup closes the connections this instance opened.
	/// </summary>
	public userchangepasswordbykey( )
	{
		context = new GxContext( );

		DataStoreUtil.LoadDataStores( context);
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	/// <summary>
	/// Used when another program calls in: it shares the caller's context, and IsMain false keeps
	/// cleanup from closing the caller's connections.
	/// </summary>
	public userchangepasswordbykey( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// Stores the inputs, resets isOK and the error list, and allocates buffers in initialize
	/// before executePrivate runs; the results are then copied to the out parameters.
	/// </summary>
	public void execute( SdtUserSDT aP0_User ,
			        String aP1_UserPasswordKey ,
			        String aP2_UserPasswordNew ,
			        out bool aP3_isOK ,
			        out GXBaseCollection<SdtErrorSDT> aP4_Errors )
	{
		this.AV31User = aP0_User;
		this.AV15UserPasswordKey = aP1_UserPasswordKey;
		this.AV16UserPasswordNew = aP2_UserPasswordNew;
		this.AV30isOK = false ;
		this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
		initialize();
		executePrivate();
		aP3_isOK=this.AV30isOK;
		aP4_Errors=this.AV24Errors;
	}

	/// <summary>
	/// Same flow as execute, except that the error collection is also returned as the method's
	/// value.
	/// </summary>
	public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
			        String aP1_UserPasswordKey ,
			        String aP2_UserPasswordNew ,
			        out bool aP3_isOK )
	{
		this.AV31User = aP0_User;
		this.AV15UserPasswordKey = aP1_UserPasswordKey;
		this.AV16UserPasswordNew = aP2_UserPasswordNew;
		this.AV30isOK = false ;
		this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
		initialize();
		executePrivate();
		aP3_isOK=this.AV30isOK;
		aP4_Errors=this.AV24Errors;
		return AV24Errors ;
	}

	/// <summary>
	/// Runs the logic on a thread pool thread with a fresh instance that takes the caller's submit
	/// configuration. The out values are copied from this instance without waiting for the queued
	/// work.
	/// </summary>
	public void executeSubmit( SdtUserSDT aP0_User ,
			        String aP1_UserPasswordKey ,
			        String aP2_UserPasswordNew ,
			        out bool aP3_isOK ,
			        out GXBaseCollection<SdtErrorSDT> aP4_Errors )
	{
		userchangepasswordbykey objuserchangepasswordbykey;
		objuserchangepasswordbykey = new userchangepasswordbykey();
		objuserchangepasswordbykey.AV31User = aP0_User;
		objuserchangepasswordbykey.AV15UserPasswordKey = aP1_UserPasswordKey;
		objuserchangepasswordbykey.AV16UserPasswordNew = aP2_UserPasswordNew;
		objuserchangepasswordbykey.AV30isOK = false ;
		objuserchangepasswordbykey.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
		objuserchangepasswordbykey.context.SetSubmitInitialConfig(context);
		objuserchangepasswordbykey.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objuserchangepasswordbykey);
		aP3_isOK=this.AV30isOK;
		aP4_Errors=this.AV24Errors;
	}

	/// <summary>
	/// Body of the queued work item: an exception is written to the event log and then rethrown.
	/// </summary>
	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			((userchangepasswordbykey)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog( "GeneXus"  + " " +  "15"  + " " +  "U12"  + " - " +  "Trunk" , e);
			throw;
		}
	}

	void executePrivate( )
	{
		this.AV30isOK = false;
		// Fills AV9CacheRepository and AV24Errors. Any error here ends the call before the user is
		// looked up, so isOK stays false.
		new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV18CacheConnectionCli, out  AV24Errors) ;
		if ( AV24Errors.Count > 0 )
		{
			cleanup();
			return  ;
		}
		// Read once, so the expiry check and the new last-change time in S111 use the same
		// instant.
		AV33Now = DateTimeUtil.Now( context) ;
		// Only a valid type whose Type is exactly "GAMLocal" reaches S111. A valid type of any
		// other kind adds code 35, and an invalid one adds code 3.
		new gamvalidrepositoryauthenticationtype(context ).execute(  AV9CacheRepository,  AV31User.gxTpr_Authenticationtypename, out  AV21AuthenticationType, out  AV32isValidAuthType) ;
		if ( AV32isValidAuthType )
		{
			if ( StringUtil.StrCmp(AV21AuthenticationType.gxTpr_Type, "GAMLocal") == 0 )
			{
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			else
			{
				AV8Error = new SdtErrorSDT(context);
				AV8Error.gxTpr_Code = 35;
				AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
				AV24Errors.Add(AV8Error, 0);
			}
		}
		else
		{
			AV8Error = new SdtErrorSDT(context);
			AV8Error.gxTpr_Code = 3;
			AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
			AV24Errors.Add(AV8Error, 0);
		}
		cleanup();
	}

	/// <summary>
	/// Acts on at most one user row: it reads and locks the row for AV31User's GUID in the
	/// repository namespace, runs the checks in order (account state, key expiry, key match,
	/// password policy), and then writes the row back.
	/// </summary>
	protected void S111( )
	{
		// Stays 0 unless a row passes the namespace, deleted and device checks; if it is still 0
		// after the loop, error code 8 is added.
		AV36GXLvl36 = 0;
		/* Using cursor P000R2 */
		pr_default.execute(0, new Object[] {AV31User.gxTpr_Guid, AV31User.gxTpr_Guid, AV9CacheRepository.gxTpr_Namespace});
		// Status 101 means the cursor has no more rows. The unconditional break at the end of the
		// body stops after the first row.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A1040UserIsDevice = P000R2_A1040UserIsDevice[0];
			A39UserIsDlt = P000R2_A39UserIsDlt[0];
			A437UserNameSpace = P000R2_A437UserNameSpace[0];
			A286UserGUID = P000R2_A286UserGUID[0];
			A59UserIsBlk = P000R2_A59UserIsBlk[0];
			A53UserIsAct = P000R2_A53UserIsAct[0];
			A57UserNotChgPwd = P000R2_A57UserNotChgPwd[0];
			A500UserRecPwdKeyExp = P000R2_A500UserRecPwdKeyExp[0];
			n500UserRecPwdKeyExp = P000R2_n500UserRecPwdKeyExp[0];
			A256UserRecPwdKey = P000R2_A256UserRecPwdKey[0];
			n256UserRecPwdKey = P000R2_n256UserRecPwdKey[0];
			A52UserDateLastChgPwd = P000R2_A52UserDateLastChgPwd[0];
			n52UserDateLastChgPwd = P000R2_n52UserDateLastChgPwd[0];
			A51UserPwd = P000R2_A51UserPwd[0];
			A1102UserPwdEncryption = P000R2_A1102UserPwdEncryption[0];
			n1102UserPwdEncryption = P000R2_n1102UserPwdEncryption[0];
			A56UserChgPwdNexLog = P000R2_A56UserChgPwdNexLog[0];
			// Repeats in memory the namespace, not-deleted and not-device conditions that the
			// SELECT already applies.
			if ( ( StringUtil.StrCmp(A437UserNameSpace, AV9CacheRepository.gxTpr_Namespace) == 0 ) && ! A39UserIsDlt && ! A1040UserIsDevice )
			{
				AV36GXLvl36 = 1;
				// The account must allow password changes, be active and not be blocked; otherwise
				// error code 26 is added and the password fields keep their read values.
				if ( ! A57UserNotChgPwd && A53UserIsAct && ! A59UserIsBlk )
				{
					// The comparison is inclusive, so a key that expires exactly at AV33Now is
					// still accepted; a later expiry adds code 44.
					if ( A500UserRecPwdKeyExp >= AV33Now )
					{
						// The key must match exactly, and the stored key must not be blank after
						// right-trimming. An empty stored key therefore fails with code 43 even
						// when the given key is also empty.
						if ( ( StringUtil.StrCmp(AV15UserPasswordKey, A256UserRecPwdKey) == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( A256UserRecPwdKey))) )
						{
							// Policy errors are merged into AV24Errors. The password fields change
							// only if the merged list is empty, so earlier errors also block the
							// change.
							new gamvalidpasswordpolicy(context ).execute(  AV9CacheRepository,  AV26SecPolId,  A286UserGUID,  A52UserDateLastChgPwd,  AV16UserPasswordNew,  A51UserPwd, out  AV25Errors2) ;
							new gamconcaterrors(context ).execute( ref  AV24Errors,  AV25Errors2) ;
							if ( AV24Errors.Count == 0 )
							{
								GXt_char1 = A51UserPwd;
								// The hash input is the trimmed GUID followed by the trimmed new
								// password; for example, GUID "abc" and password " pw " give
								// "abcpw".
								new gamhash(context ).execute( "sh5",  StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV16UserPasswordNew), out  GXt_char1) ;
								A51UserPwd = GXt_char1;
								A1102UserPwdEncryption = "sh5";
								n1102UserPwdEncryption = false;
								A52UserDateLastChgPwd = AV33Now;
								n52UserDateLastChgPwd = false;
								A56UserChgPwdNexLog = false;
								// Setting the key to "" and the expiry to DateTime.MinValue, both
								// marked not null, makes the key single-use: a repeat call fails
								// the expiry check with code 44, and the blank-key test would also
								// reject it.
								A256UserRecPwdKey = "";
								n256UserRecPwdKey = false;
								A500UserRecPwdKeyExp = DateTime.MinValue;
								n500UserRecPwdKeyExp = false;
							}
						}
						else
						{
							AV8Error = new SdtErrorSDT(context);
							AV8Error.gxTpr_Code = 43;
							AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
							AV24Errors.Add(AV8Error, 0);
						}
					}
					else
					{
						AV8Error = new SdtErrorSDT(context);
						AV8Error.gxTpr_Code = 44;
						AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
						AV24Errors.Add(AV8Error, 0);
					}
				}
				else
				{
					AV8Error = new SdtErrorSDT(context);
					AV8Error.gxTpr_Code = 26;
					AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
					AV24Errors.Add(AV8Error, 0);
				}
				/* Using cursor P000R3 */
				pr_default.execute(1, new Object[] {n500UserRecPwdKeyExp, A500UserRecPwdKeyExp, n256UserRecPwdKey, A256UserRecPwdKey, n52UserDateLastChgPwd, A52UserDateLastChgPwd, A51UserPwd, n1102UserPwdEncryption, A1102UserPwdEncryption, A56UserChgPwdNexLog, A286UserGUID});
				pr_default.close(1);
				// Marks the User table as changed for the smart cache provider after every
				// write-back.
				dsDefault.SmartCacheProvider.SetUpdated("User") ;
			}
			/* Exiting from a For First loop. */
			if (true) break;
		}
		// Closes the select cursor on every path, including when no row matched.
		pr_default.close(0);
		if ( AV36GXLvl36 == 0 )
		{
			AV8Error = new SdtErrorSDT(context);
			AV8Error.gxTpr_Code = 8;
			AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
			AV24Errors.Add(AV8Error, 0);
		}
		// isOK becomes true only when no error was collected at any step, including policy errors.
		if ( AV24Errors.Count == 0 )
		{
			AV30isOK = true;
		}
	}

	/// <summary>
	/// Connections are closed only by an instance that owns its context; exitApplication runs in
	/// both cases.
	/// </summary>
	public override void cleanup( )
	{
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		exitApplication();
	}

	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Allocates a fresh object for every working field, so each run starts from empty values. Each
	/// P000R2_ field is a one-element array that getResults overwrites with the current row.
	/// </summary>
	public override void initialize( )
	{
		AV9CacheRepository = new SdtCacheRepository(context);
		AV18CacheConnectionCli = new SdtCacheConnectionCli(context);
		AV33Now = (DateTime)(DateTime.MinValue);
		AV21AuthenticationType = new SdtCacheRepository_Authentication(context);
		AV8Error = new SdtErrorSDT(context);
		scmdbuf = "";
		P000R2_A1040UserIsDevice = new bool[] {false} ;
		P000R2_A39UserIsDlt = new bool[] {false} ;
		P000R2_A437UserNameSpace = new String[] {""} ;
		P000R2_A286UserGUID = new String[] {""} ;
		P000R2_A59UserIsBlk = new bool[] {false} ;
		P000R2_A53UserIsAct = new bool[] {false} ;
		P000R2_A57UserNotChgPwd = new bool[] {false} ;
		P000R2_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
		P000R2_n500UserRecPwdKeyExp = new bool[] {false} ;
		P000R2_A256UserRecPwdKey = new String[] {""} ;
		P000R2_n256UserRecPwdKey = new bool[] {false} ;
		P000R2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
		P000R2_n52UserDateLastChgPwd = new bool[] {false} ;
		P000R2_A51UserPwd = new String[] {""} ;
		P000R2_A1102UserPwdEncryption = new String[] {""} ;
		P000R2_n1102UserPwdEncryption = new bool[] {false} ;
		P000R2_A56UserChgPwdNexLog = new bool[] {false} ;
		A437UserNameSpace = "";
		A286UserGUID = "";
		A500UserRecPwdKeyExp = (DateTime)(DateTime.MinValue);
		A256UserRecPwdKey = "";
		A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
		A51UserPwd = "";
		A1102UserPwdEncryption = "";
		AV25Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
		GXt_char1 = "";
		// The order of the buffer arrays must match the buf indices in getResults for cursor 0.
		// The second, empty set belongs to the update cursor, which returns no columns.
		pr_default = new DataStoreProvider(context, new userchangepasswordbykey__default(),
			new Object[][] {
				new Object[] {
					P000R2_A1040UserIsDevice, P000R2_A39UserIsDlt, P000R2_A437UserNameSpace, P000R2_A286UserGUID, P000R2_A59UserIsBlk, P000R2_A53UserIsAct, P000R2_A57UserNotChgPwd, P000R2_A500UserRecPwdKeyExp, P000R2_n500UserRecPwdKeyExp, P000R2_A256UserRecPwdKey,
					P000R2_n256UserRecPwdKey, P000R2_A52UserDateLastChgPwd, P000R2_n52UserDateLastChgPwd, P000R2_A51UserPwd, P000R2_A1102UserPwdEncryption, P000R2_n1102UserPwdEncryption, P000R2_A56UserChgPwdNexLog
				}
				, new Object[] {
				}
			}
		);
		// Resets the context error code before the run.
		context.Gx_err = 0;
	}

	/// <summary>
	/// Set to 1 once S111 has seen a qualifying user row; otherwise stays 0.
	/// </summary>
	private short AV36GXLvl36 ;
	private int AV26SecPolId ;
	private String AV15UserPasswordKey ;
	private String AV16UserPasswordNew ;
	private String scmdbuf ;
	private String A437UserNameSpace ;
	private String A286UserGUID ;
	private String A256UserRecPwdKey ;
	private String A51UserPwd ;
	private String A1102UserPwdEncryption ;
	private String GXt_char1 ;
	private DateTime AV33Now ;
	private DateTime A500UserRecPwdKeyExp ;
	private DateTime A52UserDateLastChgPwd ;
	private bool AV30isOK ;
	private bool AV32isValidAuthType ;
	private bool returnInSub ;
	private bool A1040UserIsDevice ;
	private bool A39UserIsDlt ;
	private bool A59UserIsBlk ;
	private bool A53UserIsAct ;
	private bool A57UserNotChgPwd ;
	private bool n500UserRecPwdKeyExp ;
	private bool n256UserRecPwdKey ;
	private bool n52UserDateLastChgPwd ;
	private bool n1102UserPwdEncryption ;
	private bool A56UserChgPwdNexLog ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private bool aP3_isOK ;
	private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	private IDataStoreProvider pr_default ;
	private bool[] P000R2_A1040UserIsDevice ;
	private bool[] P000R2_A39UserIsDlt ;
	private String[] P000R2_A437UserNameSpace ;
	private String[] P000R2_A286UserGUID ;
	private bool[] P000R2_A59UserIsBlk ;
	private bool[] P000R2_A53UserIsAct ;
	private bool[] P000R2_A57UserNotChgPwd ;
	private DateTime[] P000R2_A500UserRecPwdKeyExp ;
	private bool[] P000R2_n500UserRecPwdKeyExp ;
	private String[] P000R2_A256UserRecPwdKey ;
	private bool[] P000R2_n256UserRecPwdKey ;
	private DateTime[] P000R2_A52UserDateLastChgPwd ;
	private bool[] P000R2_n52UserDateLastChgPwd ;
	private String[] P000R2_A51UserPwd ;
	private String[] P000R2_A1102UserPwdEncryption ;
	private bool[] P000R2_n1102UserPwdEncryption ;
	private bool[] P000R2_A56UserChgPwdNexLog ;
	private GXBaseCollection<SdtErrorSDT> AV24Errors ;
	private GXBaseCollection<SdtErrorSDT> AV25Errors2 ;
	private SdtCacheRepository AV9CacheRepository ;
	private SdtCacheRepository_Authentication AV21AuthenticationType ;
	private SdtCacheConnectionCli AV18CacheConnectionCli ;
	private SdtErrorSDT AV8Error ;
	private SdtUserSDT AV31User ;
}

/// <summary>
/// Holds the SQL for the two cursors S111 uses, binds their parameters and copies select results
/// into the caller's buffers.
/// </summary>
public class userchangepasswordbykey__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Static, so the definitions are built on the first getCursors call and shared by all
	/// instances afterwards.
	/// </summary>
	private static CursorDef[] def;

	public ICursor[] getCursors( )
	{
		// Array positions are the cursor numbers S111 passes to pr_default: 0 is the select loop
		// and 1 is the update.
		cursorDefinitions();
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new UpdateCursor(def[1])
		};
	}

	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
			 Object[] prmP000R2;
			 prmP000R2 = new Object[] {
			new ParDef("AV31User__Guid",GXType.Char,40,0) ,
			new ParDef("AV31User__Guid",GXType.Char,40,0) ,
			new ParDef("AV9CacheRepository__Namespace",GXType.Char,60,0)
			};
			 Object[] prmP000R3;
			 prmP000R3 = new Object[] {
			new ParDef("UserRecPwdKeyExp",GXType.DateTime,10,5) ,
			new ParDef("UserRecPwdKey",GXType.Char,254,0) ,
			new ParDef("UserDateLastChgPwd",GXType.DateTime,10,5) ,
			new ParDef("UserPwd",GXType.Char,254,0) ,
			new ParDef("UserPwdEncryption",GXType.Char,3,0) ,
			new ParDef("UserChgPwdNexLog",GXType.Boolean,4,0) ,
			new ParDef("UserGUID",GXType.Char,40,0)
			};
			// P000R2 binds the GUID twice plus the namespace. FOR UPDATE locks the selected row
			// for exactly the columns that P000R3 later writes.
			def= new CursorDef[] {
				new CursorDef("P000R2", "SELECT UserIsDevice, UserIsDlt, UserNameSpace, UserGUID, UserIsBlk, UserIsAct, UserNotChgPwd, UserRecPwdKeyExp, UserRecPwdKey, UserDateLastChgPwd, UserPwd, UserPwdEncryption, UserChgPwdNexLog FROM gam.User WHERE (UserGUID = ?) AND ((UserGUID = ?) AND (UserNameSpace = ?) AND (UserIsDlt = 0) AND (UserIsDevice = 0))  FOR UPDATE OF UserRecPwdKeyExp, UserRecPwdKey, UserDateLastChgPwd, UserPwd, UserPwdEncryption, UserChgPwdNexLog",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP000R2,1,0,true,false )
				,new CursorDef("P000R3", "UPDATE gam.User SET UserRecPwdKeyExp=?, UserRecPwdKey=?, UserDateLastChgPwd=?, UserPwd=?, UserPwdEncryption=?, UserChgPwdNexLog=?  WHERE UserGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000R3)
			};
		 }
	}

	/// <summary>
	/// For each nullable column, a wasNull read follows the value so that the n flags record
	/// database nulls. The buf positions follow the array order given in initialize.
	/// </summary>
	public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((bool[]) buf[0])[0] = rslt.getBool(1);
				((bool[]) buf[1])[0] = rslt.getBool(2);
				((String[]) buf[2])[0] = rslt.getString(3, 60);
				((String[]) buf[3])[0] = rslt.getString(4, 40);
				((bool[]) buf[4])[0] = rslt.getBool(5);
				((bool[]) buf[5])[0] = rslt.getBool(6);
				((bool[]) buf[6])[0] = rslt.getBool(7);
				((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
				((bool[]) buf[8])[0] = rslt.wasNull(8);
				((String[]) buf[9])[0] = rslt.getString(9, 254);
				((bool[]) buf[10])[0] = rslt.wasNull(9);
				((DateTime[]) buf[11])[0] = rslt.getGXDateTime(10);
				((bool[]) buf[12])[0] = rslt.wasNull(10);
				((String[]) buf[13])[0] = rslt.getString(11, 254);
				((String[]) buf[14])[0] = rslt.getString(12, 3);
				((bool[]) buf[15])[0] = rslt.wasNull(12);
				((bool[]) buf[16])[0] = rslt.getBool(13);
				break;
		}
	}

	/// <summary>
	/// Cursor 1's parms follow the array S111 builds, with a null flag before each nullable value.
	/// For example, if parms[2] is true, parameter 2 (UserRecPwdKey) is set to NULL and parms[3] is
	/// ignored. UserPwd, UserChgPwdNexLog and UserGUID have no flag.
	/// </summary>
	public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
				stmt.SetParameter(1, (String)parms[0]);
				stmt.SetParameter(2, (String)parms[1]);
				stmt.SetParameter(3, (String)parms[2]);
				return;
			case 1 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.DateTime );
				}
				else
				{
					stmt.SetParameterDatetime(1, (DateTime)parms[1]);
				}
				if ( (bool)parms[2] )
				{
					stmt.setNull( 2 , SqlDbType.NChar );
				}
				else
				{
					stmt.SetParameter(2, (String)parms[3]);
				}
				if ( (bool)parms[4] )
				{
					stmt.setNull( 3 , SqlDbType.DateTime );
				}
				else
				{
					stmt.SetParameterDatetime(3, (DateTime)parms[5]);
				}
				stmt.SetParameter(4, (String)parms[6]);
				if ( (bool)parms[7] )
				{
					stmt.setNull( 5 , SqlDbType.NChar );
				}
				else
				{
					stmt.SetParameter(5, (String)parms[8]);
				}
				stmt.SetParameter(6, (bool)parms[9]);
				stmt.SetParameter(7, (String)parms[10]);
				return;
		}
	}

	public String getDataStoreName( )
	{
		// Both cursors run against the data store named "GAM".
		return "GAM";
	}

}

}
