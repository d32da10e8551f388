using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Threading;
namespace Jalnora.Security.API {
/// <summary>
/// gamgetcachename
/// </summary>
public class gamgetcachename : GXProcedure
{
	public gamgetcachename( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		// A procedure that owns its context closes the connections in cleanup. One built on a
		// caller's context leaves them open.
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	public gamgetcachename( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	public void execute( String aP0_GAMCacheName ,
                        out String aP1_CacheName )
	{
		this.AV8GAMCacheName = aP0_GAMCacheName;
		this.AV10CacheName = "" ;
		initialize();
		executePrivate();
		aP1_CacheName=this.AV10CacheName;
	}

	public String executeUdp( String aP0_GAMCacheName )
	{
		this.AV8GAMCacheName = aP0_GAMCacheName;
		this.AV10CacheName = "" ;
		initialize();
		executePrivate();
		aP1_CacheName=this.AV10CacheName;
		return AV10CacheName ;
	}

	public void executeSubmit( String aP0_GAMCacheName ,
                              out String aP1_CacheName )
	{
		gamgetcachename objgamgetcachename;
		objgamgetcachename = new gamgetcachename();
		objgamgetcachename.AV8GAMCacheName = aP0_GAMCacheName;
		objgamgetcachename.AV10CacheName = "" ;
		objgamgetcachename.context.SetSubmitInitialConfig(context);
		objgamgetcachename.initialize();
		// The work runs on a thread-pool thread using a separate instance that was set up with its
		// own initialize call.
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetcachename);
		aP1_CacheName=this.AV10CacheName;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((gamgetcachename)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
			throw e;
		}
	}

   void executePrivate( )
	{
		// The cache name is the first segment of the request's script path. When the path is
		// blank, as it can be outside an HTTP request, the last folder of the process's current
		// directory is used instead.
		AV10CacheName = StringUtil.Trim( AV9HttpRequest.ScriptPath);
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CacheName)) )
		{
			AV10CacheName = System.IO.Directory.GetCurrentDirectory( );
			// StringSearchRev with -1 searches backwards from the end and returns a 1-based
			// position, or 0 when there is no backslash. For "C:\inetpub\MyApp" it returns 11, so
			// the substring starting at 12 is "MyApp".
			AV13pos = (short)(StringUtil.StringSearchRev( AV10CacheName, "\\", -1));
			if ( AV13pos > 0 )
			{
				// The length of 100 keeps at most 100 characters of the folder name.
				AV10CacheName = StringUtil.Substring( AV10CacheName, AV13pos+1, 100);
			}
		}
		else
		{
			// Strip one leading separator so the segment search below does not stop at position 1
			// and yield an empty name.
			if ( ( StringUtil.StrCmp(StringUtil.Substring( AV10CacheName, 1, 1), "/") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV10CacheName, 1, 1), "\\") == 0 ) )
			{
				AV10CacheName = StringUtil.Substring( AV10CacheName, 2, 100);
			}
			// A forward slash is looked for first and a backslash only when there is none. For
			// "/MyApp/oauth/x", the leading slash is removed, the first "/" is at 6, and the
			// result is "MyApp".
			AV12EndDirVir = (short)(StringUtil.StringSearch( AV10CacheName, "/", 1));
			if ( AV12EndDirVir > 0 )
			{
				AV10CacheName = StringUtil.Substring( AV10CacheName, 1, AV12EndDirVir-1);
			}
			else
			{
				AV12EndDirVir = (short)(StringUtil.StringSearch( AV10CacheName, "\\", 1));
				if ( AV12EndDirVir > 0 )
				{
					AV10CacheName = StringUtil.Substring( AV10CacheName, 1, AV12EndDirVir-1);
				}
			}
		}
		// The final name is "<segment>-<GAMCacheName>", for example "MyApp-users". The dash is
		// added even when either part is empty.
		AV10CacheName = StringUtil.Trim( AV10CacheName) + "-" + AV8GAMCacheName;
		cleanup();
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

	protected void CloseOpenCursors( )
	{
	}

	public override void initialize( )
	{
		AV9HttpRequest = new GxHttpRequest( context) ;
		context.Gx_err = 0;
	}

	private short AV13pos ;
	private short AV12EndDirVir ;
	private String AV8GAMCacheName ;
	private String AV10CacheName ;
	private String aP1_CacheName ;
	private GxHttpRequest AV9HttpRequest ;
}

#if AGAMOAUTH20_GETUSERINFO_REPEATS // gamendsessionsrelated (+__gam, __default) are built from 182_GeneXus/src/Jalnora/Security/API/gamendsessionsrelated*.cs; gamgetuserroles is built from 182_GeneXus/src/Jalnora/Security/API/gamgetuserroles.cs
/// <summary>
/// gamendsessionsrelated
/// </summary>
public class gamendsessionsrelated : GXProcedure
{
	public gamendsessionsrelated( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	public gamendsessionsrelated( IGxContext context )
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
                        int aP1_SessionRepId ,
                        String aP2_Token ,
                        String aP3_ParentTokenPar ,
                        String aP4_UserGUID ,
                        String aP5_SesSts ,
                        DateTime aP6_Now )
	{
		this.AV8CacheRepository = aP0_CacheRepository;
		this.AV12SessionRepId = aP1_SessionRepId;
		this.AV14Token = aP2_Token;
		this.AV16ParentTokenPar = aP3_ParentTokenPar;
		this.AV15UserGUID = aP4_UserGUID;
		this.AV13SesSts = aP5_SesSts;
		this.AV9Now = aP6_Now;
		initialize();
		executePrivate();
	}

	public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                              int aP1_SessionRepId ,
                              String aP2_Token ,
                              String aP3_ParentTokenPar ,
                              String aP4_UserGUID ,
                              String aP5_SesSts ,
                              DateTime aP6_Now )
	{
		gamendsessionsrelated objgamendsessionsrelated;
		objgamendsessionsrelated = new gamendsessionsrelated();
		objgamendsessionsrelated.AV8CacheRepository = aP0_CacheRepository;
		objgamendsessionsrelated.AV12SessionRepId = aP1_SessionRepId;
		objgamendsessionsrelated.AV14Token = aP2_Token;
		objgamendsessionsrelated.AV16ParentTokenPar = aP3_ParentTokenPar;
		objgamendsessionsrelated.AV15UserGUID = aP4_UserGUID;
		objgamendsessionsrelated.AV13SesSts = aP5_SesSts;
		objgamendsessionsrelated.AV9Now = aP6_Now;
		objgamendsessionsrelated.context.SetSubmitInitialConfig(context);
		objgamendsessionsrelated.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamendsessionsrelated);
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((gamendsessionsrelated)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
			throw e;
		}
	}

   void executePrivate( )
	{
		if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-==+++GAMEndSessionsRelated ====== START ---");
			context.StatusMessage( "GAMTrace-Parm1:"+AV8CacheRepository.ToJSonString(false));
			context.StatusMessage( "GAMTrace-Parm2:"+AV12SessionRepId);
			context.StatusMessage( "GAMTrace-Parm3:"+AV14Token);
			context.StatusMessage( "GAMTrace-Parm4:"+AV16ParentTokenPar);
			context.StatusMessage( "GAMTrace-Parm5:"+AV15UserGUID);
			context.StatusMessage( "GAMTrace-Parm6:"+AV13SesSts);
			context.StatusMessage( "GAMTrace-Parm7:"+context.localUtil.TToC( AV9Now, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
		}
		/* Using cursor P00J12 */
		pr_default.execute(0, new Object[] {AV9Now, AV13SesSts, AV12SessionRepId, AV14Token});
		pr_default.close(0);
		// Each update to Session is followed by marking the Session table as updated, so the smart
		// cache does not serve stale session rows.
		dsDefault.SmartCacheProvider.SetUpdated("Session") ;
		// A non-blank parent token means this session was derived from a parent. The parent is
		// ended, and then the parent's other children are ended as well.
		AV11ParentToken = StringUtil.Trim( AV16ParentTokenPar);
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ParentToken)) )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-End parent session");
			}
			/* Using cursor P00J13 */
			pr_default.execute(1, new Object[] {AV15UserGUID, AV11ParentToken});
			// Status 101 means no more rows. The loop reads at most one row because of TOP 1 and
			// the break.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A286UserGUID = P00J13_A286UserGUID[0];
				n286UserGUID = P00J13_n286UserGUID[0];
				A276SesToken = P00J13_A276SesToken[0];
				A1RepId = P00J13_A1RepId[0];
				// If no parent row is found, AV10ParentRepId keeps its earlier value, which is 0
				// on a fresh instance. The parent update then matches only a session in repository
				// 0.
				AV10ParentRepId = A1RepId;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			/* Using cursor P00J14 */
			pr_default.execute(2, new Object[] {AV9Now, AV13SesSts, AV10ParentRepId, AV11ParentToken, AV15UserGUID});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("Session") ;
			// The parent's end is committed before the child update runs. Cleanup commits again at
			// the end.
			context.CommitDataStores("gamendsessionsrelated",pr_default);
		}
		else
		{
			// With no parent, this session's own token is used as the parent token, so the
			// sessions derived from it are the ones ended.
			AV11ParentToken = StringUtil.Trim( AV14Token);
		}
		if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-End daughter sessions");
		}
		/* Using cursor P00J15 */
		pr_default.execute(3, new Object[] {AV9Now, AV13SesSts, AV15UserGUID, AV11ParentToken});
		pr_default.close(3);
		dsDefault.SmartCacheProvider.SetUpdated("Session") ;
		if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-==++-GAMEndSessionsRelated ====== END !!!");
		}
		cleanup();
	}

	public override void cleanup( )
	{
		// The commit here covers the path with no parent, which has no explicit commit of its own.
		context.CommitDataStores( "gamendsessionsrelated",pr_default);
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

	public override void initialize( )
	{
		// The one-element arrays are the row buffers that getResults fills for cursor 1. Their
		// order must match the Object[] list given to pr_default.
		A94SesEndDate = (DateTime)(DateTime.MinValue);
		A82SesSts = "";
		AV11ParentToken = "";
		scmdbuf = "";
		P00J13_A286UserGUID = new String[] {""} ;
		P00J13_n286UserGUID = new bool[] {false} ;
		P00J13_A276SesToken = new String[] {""} ;
		P00J13_A1RepId = new int[1] ;
		A286UserGUID = "";
		A276SesToken = "";
		pr_gam = new DataStoreProvider(context, new gamendsessionsrelated__gam(),
			 new Object[][] {
			}
		);
		// The four entries correspond to cursors 0 to 3. Only cursor 1 returns columns, so only
		// that entry lists buffers.
		pr_default = new DataStoreProvider(context, new gamendsessionsrelated__default(),
			 new Object[][] {
				 new Object[] {
				}
				, new Object[] {
				P00J13_A286UserGUID, P00J13_n286UserGUID, P00J13_A276SesToken, P00J13_A1RepId
				}
				, new Object[] {
				}
				, new Object[] {
				}
			}
		);
		context.Gx_err = 0;
	}

	private int AV12SessionRepId ;
	private int A1RepId ;
	private int AV10ParentRepId ;
	private String AV14Token ;
	private String AV16ParentTokenPar ;
	private String AV15UserGUID ;
	private String AV13SesSts ;
	private String A82SesSts ;
	private String AV11ParentToken ;
	private String scmdbuf ;
	private String A286UserGUID ;
	private String A276SesToken ;
	private DateTime AV9Now ;
	private DateTime A94SesEndDate ;
	private bool n286UserGUID ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private String[] P00J13_A286UserGUID ;
	private bool[] P00J13_n286UserGUID ;
	private String[] P00J13_A276SesToken ;
	private int[] P00J13_A1RepId ;
	private IDataStoreProvider pr_gam ;
	private SdtCacheRepository AV8CacheRepository ;
}

public class gamendsessionsrelated__gam : DataStoreHelperBase, IDataStoreHelper
{
	private static CursorDef[] def;

	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		 };
	}

	private void cursorDefinitions( )
	{
		// def is static and built only once, so every instance shares the same cursor definitions.
		if ( def == null )
		{
			 def = new CursorDef[] {
			 };
		}
	}

	public void getResults( int cursor ,
		                   IFieldGetter rslt ,
		                   Object[] buf )
	{
		switch ( cursor )
		{
		}
	}

	public void setParameters( int cursor ,
	                          IFieldSetter stmt ,
	                          Object[] parms )
	{
		switch ( cursor )
		{
		}
	}

	public String getDataStoreName( )
	{
		return "GAM";
	}

	public gamendsessionsrelated__gam ()
	{
	}

}

public class gamendsessionsrelated__default : DataStoreHelperBase, IDataStoreHelper
{
	private static CursorDef[] def;

	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		// The index order must match the pr_default.execute numbers: 0 ends the session, 1 finds
		// the parent, 2 ends the parent, and 3 ends the children.
		return new Cursor[] {
		new UpdateCursor(def[0])
		,new ForEachCursor(def[1])
		,new UpdateCursor(def[2])
		,new UpdateCursor(def[3])
		 };
	}

	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			 Object[] prmP00J12;
			 // The parameter sizes match the columns: the token is 120 characters, the user GUID
			 // is 40 and the status is 1.
			 prmP00J12 = new Object[] {
			new Object[] {"@SesEndDate",SqlDbType.DateTime,10,5} ,
			new Object[] {"@SesSts",SqlDbType.NChar,1,0} ,
			new Object[] {"@AV12SessionRepId",SqlDbType.Int,9,0} ,
			new Object[] {"@AV14Token",SqlDbType.NChar,120,0}
			} ;
			 Object[] prmP00J13;
			 prmP00J13 = new Object[] {
			new Object[] {"@AV15UserGUID",SqlDbType.NChar,40,0} ,
			new Object[] {"@AV11ParentToken",SqlDbType.NChar,120,0}
			} ;
			 Object[] prmP00J14;
			 prmP00J14 = new Object[] {
			new Object[] {"@SesEndDate",SqlDbType.DateTime,10,5} ,
			new Object[] {"@SesSts",SqlDbType.NChar,1,0} ,
			new Object[] {"@AV10ParentRepId",SqlDbType.Int,9,0} ,
			new Object[] {"@AV11ParentToken",SqlDbType.NChar,120,0} ,
			new Object[] {"@AV15UserGUID",SqlDbType.NChar,40,0}
			} ;
			 Object[] prmP00J15;
			 prmP00J15 = new Object[] {
			new Object[] {"@SesEndDate",SqlDbType.DateTime,10,5} ,
			new Object[] {"@SesSts",SqlDbType.NChar,1,0} ,
			new Object[] {"@AV15UserGUID",SqlDbType.NChar,40,0} ,
			new Object[] {"@AV11ParentToken",SqlDbType.NChar,120,0}
			} ;
			 def = new CursorDef[] {
				new CursorDef("P00J12", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]=@SesSts  WHERE [RepId] = @AV12SessionRepId and [SesToken] = @AV14Token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J12)
				,new CursorDef("P00J13", "SELECT TOP 1 [UserGUID], [SesToken], [RepId] FROM gam.[Session] WITH (NOLOCK) WHERE ([UserGUID] = @AV15UserGUID) AND ([SesToken] = @AV11ParentToken) ORDER BY [UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J13,1,0,false,true )
				,new CursorDef("P00J14", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]=@SesSts  WHERE ([RepId] = @AV10ParentRepId and [SesToken] = @AV11ParentToken) AND ([UserGUID] = @AV15UserGUID)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J14)
				,new CursorDef("P00J15", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]=@SesSts  WHERE ([UserGUID] = @AV15UserGUID) AND ([SesExtToken] = @AV11ParentToken) AND ([SesSts] = 'A') AND ([SesType] = 1)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J15)
			};
		}
	}

	public void getResults( int cursor ,
		                   IFieldGetter rslt ,
		                   Object[] buf )
	{
		switch ( cursor )
		{
			// Only cursor 1 returns rows. The column order UserGUID, SesToken, RepId maps to
			// buf[0], buf[2] and buf[3], and buf[1] records whether UserGUID was null.
			case 1 :
				((String[]) buf[0])[0] = rslt.getString(1, 40);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((String[]) buf[2])[0] = rslt.getString(2, 120);
				((int[]) buf[3])[0] = rslt.getInt(3);
				break;
		}
	}

	public void setParameters( int cursor ,
	                          IFieldSetter stmt ,
	                          Object[] parms )
	{
		switch ( cursor )
		{
			// Parameters are bound by position. Each SetParameter index must follow the order of
			// the @ names in the matching SQL and in the execute call's array.
			case 0 :
				stmt.SetParameterDatetime(1, (DateTime)parms[0]);
				stmt.SetParameter(2, (String)parms[1]);
				stmt.SetParameter(3, (int)parms[2]);
				stmt.SetParameter(4, (String)parms[3]);
				break;
			case 1 :
				stmt.SetParameter(1, (String)parms[0]);
				stmt.SetParameter(2, (String)parms[1]);
				break;
			case 2 :
				stmt.SetParameterDatetime(1, (DateTime)parms[0]);
				stmt.SetParameter(2, (String)parms[1]);
				stmt.SetParameter(3, (int)parms[2]);
				stmt.SetParameter(4, (String)parms[3]);
				stmt.SetParameter(5, (String)parms[4]);
				break;
			case 3 :
				stmt.SetParameterDatetime(1, (DateTime)parms[0]);
				stmt.SetParameter(2, (String)parms[1]);
				stmt.SetParameter(3, (String)parms[2]);
				stmt.SetParameter(4, (String)parms[3]);
				break;
		}
	}

	public String getDataStoreName( )
	{
		// Both helpers report the "GAM" store, and the SQL addresses the gam schema directly.
		return "GAM";
	}

	public gamendsessionsrelated__default ()
	{
	}

}

/// <summary>
/// gamgetuserroles
/// </summary>
public class gamgetuserroles : GXProcedure
{
	public gamgetuserroles( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	public gamgetuserroles( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	public void execute( SdtCacheRepository aP0_CacheRepository ,
                        SdtUserSDT aP1_User ,
                        out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                        out GXBaseCollection<SdtErrorSDT> aP3_Errors )
	{
		this.AV12CacheRepository = aP0_CacheRepository;
		this.AV10User = aP1_User;
		// Each call starts with new, empty role and error collections, so no results carry over
		// between executions.
		this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
		this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
		initialize();
		executePrivate();
		aP2_Roles=this.AV11Roles;
		aP3_Errors=this.AV8Errors;
	}

	public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                    SdtUserSDT aP1_User ,
                                                    out GXBaseCollection<SdtRoleSDT> aP2_Roles )
	{
		this.AV12CacheRepository = aP0_CacheRepository;
		this.AV10User = aP1_User;
		this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
		this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
		initialize();
		executePrivate();
		aP2_Roles=this.AV11Roles;
		aP3_Errors=this.AV8Errors;
		// executeUdp returns the errors and hands the roles back through the out parameter.
		return AV8Errors ;
	}

	public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                              SdtUserSDT aP1_User ,
                              out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                              out GXBaseCollection<SdtErrorSDT> aP3_Errors )
	{
		gamgetuserroles objgamgetuserroles;
		objgamgetuserroles = new gamgetuserroles();
		objgamgetuserroles.AV12CacheRepository = aP0_CacheRepository;
		objgamgetuserroles.AV10User = aP1_User;
		// The submitted instance gets its own collections, which are filled on the worker thread.
		objgamgetuserroles.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
		objgamgetuserroles.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
		objgamgetuserroles.context.SetSubmitInitialConfig(context);
		objgamgetuserroles.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetuserroles);
		aP2_Roles=this.AV11Roles;
		aP3_Errors=this.AV8Errors;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((gamgetuserroles)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
			throw e;
		}
	}

   void executePrivate( )
	{
		// An auto-registered user has no roles of its own, so the roles are read for the
		// repository's anonymous user GUID instead.
		if ( AV10User.gxTpr_Isautoregistereduser )
		{
			new gamusergivenidgetroles(context ).execute( AV12CacheRepository, AV12CacheRepository.gxTpr_Anonymoususerguid, true, out  AV11Roles, out  AV9Errors2) ;
			// gamconcaterrors appends the sub-call's errors to AV8Errors. AV9Errors2 is reused for
			// every call that follows.
			new gamconcaterrors(context ).execute( ref  AV8Errors, AV9Errors2) ;
		}
		else
		{
			new gamusergivenidgetroles(context ).execute( AV12CacheRepository, AV10User.gxTpr_Guid, true, out  AV11Roles, out  AV9Errors2) ;
			new gamconcaterrors(context ).execute( ref  AV8Errors, AV9Errors2) ;
		}
		// The repository's default roles are returned only when the lookup produced no errors and
		// no roles. Any error suppresses the fallback, so the roles stay empty.
		if ( ( AV8Errors.Count == 0 ) && ( AV11Roles.Count == 0 ) )
		{
			// The fallback replaces AV11Roles with the result for the repository id and its
			// default role id.
			new gamreturndefaultrepositoryroles(context ).execute( AV12CacheRepository.gxTpr_Id, AV12CacheRepository.gxTpr_Defaultroleid, out  AV11Roles, out  AV9Errors2) ;
			new gamconcaterrors(context ).execute( ref  AV8Errors, AV9Errors2) ;
		}
		cleanup();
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

	protected void CloseOpenCursors( )
	{
	}

	public override void initialize( )
	{
		AV9Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
		context.Gx_err = 0;
	}

	private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	private GXBaseCollection<SdtErrorSDT> AV8Errors ;
	private GXBaseCollection<SdtErrorSDT> AV9Errors2 ;
	private GXBaseCollection<SdtRoleSDT> AV11Roles ;
	private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
	private SdtUserSDT AV10User ;
	private SdtCacheRepository AV12CacheRepository ;
}

#endif
}
