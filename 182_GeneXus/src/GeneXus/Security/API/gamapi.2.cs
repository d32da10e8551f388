/*
 * Defines four pieces of the GAM security layer: a cursor helper for the gam.LoginTmp table, a
 * procedure that runs gamrepconn on its own cloned context, a URL splitter, and a procedure that
 * adds two default permissions to an application when they are missing. Each GXProcedure follows
 * the same call order: execute copies arguments into AV fields, initialize resets working state,
 * executePrivate does the work and calls cleanup, and the out fields are copied back. executeUdp
 * returns the last out value. executeSubmit runs a fresh instance through Submit. Each cursor
 * helper's def array is indexed by the cursor numbers that callers and getResults use.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   /// <summary>
   /// Cursor helper for the gam.LoginTmp table. The table holds one row per token state (60
   /// characters), with a timestamp and a data column.
   /// </summary>
   public class gamlogintmpapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of the returned cursors must match the def indexes. Update cursors (0, 2, 4, 5)
      /// return no rows. The ForEach cursors (1, 3) are the only ones getResults fills.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so it is built once and then shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Builds the definitions only on the first call; later calls reuse the cached array.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003Q2;
          prmP003Q2 = new Object[] {
          new ParDef("@LoginTmpTokenState",GXType.VarChar,60,0) ,
          new ParDef("@LoginTmpDateTime",GXType.DateTime,10,5) ,
          new ParDef("@LoginTmpData",GXType.Image,4000,0)
          };
          Object[] prmP003Q3;
          prmP003Q3 = new Object[] {
          new ParDef("@AV24Logi_1Gamtokenstate",GXType.NVarChar,60,0)
          };
          Object[] prmP003Q4;
          prmP003Q4 = new Object[] {
          new ParDef("@LoginTmpTokenState",GXType.VarChar,60,0)
          };
          Object[] prmP003Q5;
          prmP003Q5 = new Object[] {
          new ParDef("@AV24Logi_1Gamtokenstate",GXType.NVarChar,60,0)
          };
          Object[] prmP003Q6;
          prmP003Q6 = new Object[] {
          new ParDef("@AV24Logi_1Gamtokenstate",GXType.NVarChar,60,0)
          };
          Object[] prmP003Q7;
          prmP003Q7 = new Object[] {
          new ParDef("@AV24Logi_1Gamtokenstate",GXType.NVarChar,60,0)
          };
          // Index 0 inserts a row. Index 1 selects the token WITH (UPDLOCK) so the row stays
          // locked for a following write. Index 2 deletes by the inserted-row parameter. Index 3
          // reads all three columns WITH (NOLOCK). Indexes 4 and 5 are identical deletes by token
          // state.
          def = new CursorDef[] {
              new CursorDef("P003Q2", "INSERT INTO gam.[LoginTmp]([LoginTmpTokenState], [LoginTmpDateTime], [LoginTmpData]) VALUES(@LoginTmpTokenState, @LoginTmpDateTime, @LoginTmpData)", GxErrorMask.GX_NOMASK,prmP003Q2)
             ,new CursorDef("P003Q3", "SELECT [LoginTmpTokenState] FROM gam.[LoginTmp] WITH (UPDLOCK) WHERE [LoginTmpTokenState] = @AV24Logi_1Gamtokenstate ORDER BY [LoginTmpTokenState] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P003Q4", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @LoginTmpTokenState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q4)
             ,new CursorDef("P003Q5", "SELECT [LoginTmpTokenState], [LoginTmpDateTime], [LoginTmpData] FROM gam.[LoginTmp] WITH (NOLOCK) WHERE [LoginTmpTokenState] = @AV24Logi_1Gamtokenstate ORDER BY [LoginTmpTokenState] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P003Q6", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @AV24Logi_1Gamtokenstate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q6)
             ,new CursorDef("P003Q7", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @AV24Logi_1Gamtokenstate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q7)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the caller's one-element arrays. The buffer order is the column
    /// order of the matching SELECT. Cursor numbers with no case, such as the update cursors, leave
    /// buf untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 1 selects only the token-state column, read as a 60-character string.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                return;
             // Cursor 3 returns token state, date-time and data. The data column is read with
             // getVarchar into a string buffer.
             case 3 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
       }
    }

    /// <summary>
    /// The name "GAM" ties these cursors to the data store registered under that name.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

 /// <summary>
 /// Runs gamrepconn with the same cache repository and connection arguments, but inside a separate
 /// context. Its connection work is therefore kept apart from the caller's.
 /// </summary>
 public class gamrepconnnewluw : GXProcedure
 {
    public gamrepconnnewluw( )
    {
       DisconnectAtCleanup = true;
       context = new GxContext( );
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("Modern", false);
    }

    /// <summary>
    /// UtlClone gives this instance its own context copy rather than the caller's one. IsMain is
    /// false, so cleanup does not call CloseConnections on it.
    /// </summary>
    public gamrepconnnewluw( IGxContext context )
    {
       DisconnectAtCleanup = true;
       context = context.UtlClone();
       this.context = context;
       IsMain = false;
    }

    /// <summary>
    /// The client connection is passed by ref because gamrepconn may replace it. The Errors
    /// collection created here is overwritten by gamrepconn's out argument.
    /// </summary>
    public void execute( SdtCacheRepository aP0_CacheRepository ,
                         SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
                         ref SdtCacheConnectionCli aP2_CacheConnectionCli ,
                         out GXBaseCollection<SdtErrorSDT> aP3_Errors )
    {
       this.AV10CacheRepository = aP0_CacheRepository;
       this.AV9CacheConnectionSrv = aP1_CacheConnectionSrv;
       this.AV8CacheConnectionCli = aP2_CacheConnectionCli;
       this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
       initialize();
       executePrivate();
       aP2_CacheConnectionCli=this.AV8CacheConnectionCli;
       aP3_Errors=this.AV11Errors;
    }

    /// <summary>
    /// Same as execute, but returns the error collection as the value instead of through an out
    /// parameter.
    /// </summary>
    public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                     SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
                                                     ref SdtCacheConnectionCli aP2_CacheConnectionCli )
    {
       execute(aP0_CacheRepository, aP1_CacheConnectionSrv, ref aP2_CacheConnectionCli, out aP3_Errors);
       return AV11Errors ;
    }

    /// <summary>
    /// Builds a separate instance, copies the inputs and the submit configuration into it, and
    /// hands it to Submit with executePrivateCatch as the callback.
    /// </summary>
    public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                               SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
                               ref SdtCacheConnectionCli aP2_CacheConnectionCli ,
                               out GXBaseCollection<SdtErrorSDT> aP3_Errors )
    {
       gamrepconnnewluw objgamrepconnnewluw;
       objgamrepconnnewluw = new gamrepconnnewluw();
       objgamrepconnnewluw.AV10CacheRepository = aP0_CacheRepository;
       objgamrepconnnewluw.AV9CacheConnectionSrv = aP1_CacheConnectionSrv;
       objgamrepconnnewluw.AV8CacheConnectionCli = aP2_CacheConnectionCli;
       objgamrepconnnewluw.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
       objgamrepconnnewluw.context.SetSubmitInitialConfig(context);
       objgamrepconnnewluw.initialize();
       Submit( executePrivateCatch,objgamrepconnnewluw);
       aP2_CacheConnectionCli=this.AV8CacheConnectionCli;
       aP3_Errors=this.AV11Errors;
    }

    /// <summary>
    /// Logs any exception from the submitted instance to the event log and then rethrows it, so the
    /// failure is not swallowed.
    /// </summary>
    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((gamrepconnnewluw)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
          throw ;
       }
    }

    /// <summary>
    /// All the work is delegated to gamrepconn, which receives this instance's context. cleanup
    /// must follow, so the cloned context is released through ExitApp.
    /// </summary>
    void executePrivate( )
    {
       new gamrepconn(context ).execute( AV10CacheRepository, AV9CacheConnectionSrv, ref  AV8CacheConnectionCli, out  AV11Errors) ;
       cleanup();
    }

    /// <summary>
    /// CloseConnections runs only for the instance built with the parameterless constructor (IsMain
    /// true). Instances sharing a caller context leave its connections open.
    /// </summary>
    public override void cleanup( )
    {
       CloseOpenCursors();
       if ( IsMain )
       {
          context.CloseConnections() ;
       }
       ExitApp();
    }

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
       AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
    }

    private SdtCacheConnectionCli aP2_CacheConnectionCli ;
    private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
    private GXBaseCollection<SdtErrorSDT> AV11Errors ;
    private SdtCacheConnectionCli AV8CacheConnectionCli ;
    private SdtCacheConnectionSrv AV9CacheConnectionSrv ;
    private SdtCacheRepository AV10CacheRepository ;
 }

 /// <summary>
 /// Splits a URL into a secure flag (0 or 1), a port, a host, and a base path that starts with "/"
 /// and has no trailing "/". It touches no data store.
 /// </summary>
 public class givenurlgetparts : GXProcedure
 {
    public givenurlgetparts( )
    {
       context = new GxContext( );
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("Modern", false);
    }

    public givenurlgetparts( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    /// <summary>
    /// The outputs are zeroed and emptied before running. With an empty or blank URL,
    /// executePrivate returns secure 0, port 80, and an empty host and base URL.
    /// </summary>
    public void execute( string aP0_pURL ,
                         out short aP1_HTTPSecure ,
                         out short aP2_HTTPPort ,
                         out string aP3_HTTPHost ,
                         out string aP4_HTTPBaseURL )
    {
       this.AV17pURL = aP0_pURL;
       this.AV11HTTPSecure = 0 ;
       this.AV10HTTPPort = 0 ;
       this.AV9HTTPHost = "" ;
       this.AV8HTTPBaseURL = "" ;
       initialize();
       executePrivate();
       aP1_HTTPSecure=this.AV11HTTPSecure;
       aP2_HTTPPort=this.AV10HTTPPort;
       aP3_HTTPHost=this.AV9HTTPHost;
       aP4_HTTPBaseURL=this.AV8HTTPBaseURL;
    }

    public string executeUdp( string aP0_pURL ,
                              out short aP1_HTTPSecure ,
                              out short aP2_HTTPPort ,
                              out string aP3_HTTPHost )
    {
       execute(aP0_pURL, out aP1_HTTPSecure, out aP2_HTTPPort, out aP3_HTTPHost, out aP4_HTTPBaseURL);
       return AV8HTTPBaseURL ;
    }

    public void executeSubmit( string aP0_pURL ,
                               out short aP1_HTTPSecure ,
                               out short aP2_HTTPPort ,
                               out string aP3_HTTPHost ,
                               out string aP4_HTTPBaseURL )
    {
       givenurlgetparts objgivenurlgetparts;
       objgivenurlgetparts = new givenurlgetparts();
       objgivenurlgetparts.AV17pURL = aP0_pURL;
       objgivenurlgetparts.AV11HTTPSecure = 0 ;
       objgivenurlgetparts.AV10HTTPPort = 0 ;
       objgivenurlgetparts.AV9HTTPHost = "" ;
       objgivenurlgetparts.AV8HTTPBaseURL = "" ;
       objgivenurlgetparts.context.SetSubmitInitialConfig(context);
       objgivenurlgetparts.initialize();
       Submit( executePrivateCatch,objgivenurlgetparts);
       aP1_HTTPSecure=this.AV11HTTPSecure;
       aP2_HTTPPort=this.AV10HTTPPort;
       aP3_HTTPHost=this.AV9HTTPHost;
       aP4_HTTPBaseURL=this.AV8HTTPBaseURL;
    }

    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((givenurlgetparts)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
          throw ;
       }
    }

    void executePrivate( )
    {
       // Defaults are set before the empty check. A blank URL therefore still yields port 80.
       AV10HTTPPort = 80;
       AV11HTTPSecure = 0;
       AV12URL = StringUtil.Trim( AV17pURL);
       if ( StringUtil.StrCmp(StringUtil.RTrim( AV12URL), "") != 0 )
       {
          // This test looks for "https" anywhere in the trimmed URL, not only at its start.
          if ( StringUtil.StringSearch( AV12URL, "https", 1) > 0 )
          {
             AV11HTTPSecure = 1;
             AV10HTTPPort = 443;
          }
          AV13StrIni = (short)(StringUtil.StringSearch( AV12URL, "://", 1));
          if ( AV13StrIni > 0 )
          {
             AV13StrIni = (short)(AV13StrIni+3);
             AV13StrIni = (short)(StringUtil.StringSearch( AV12URL, ":", AV13StrIni));
             if ( AV13StrIni > 0 )
             {
                AV18HasPort = true;
                AV13StrIni = (short)(AV13StrIni+1);
                AV15StrEnd = (short)(StringUtil.StringSearch( AV12URL, "/", AV13StrIni));
                if ( AV15StrEnd > 0 )
                {
                   AV14len = (short)(AV15StrEnd-AV13StrIni);
                   AV16Text = StringUtil.Substring( AV12URL, AV13StrIni, AV14len);
                   AV10HTTPPort = (short)(NumberUtil.Val( AV16Text, "."));
                }
             }
          }
          // The host starts right after the first "//". The 2 added here skips those two slashes.
          AV13StrIni = (short)(StringUtil.StringSearch( AV12URL, "//", 1));
          AV13StrIni = (short)(AV13StrIni+2);
          if ( AV18HasPort )
          {
             // With a port, the host ends at the port colon; otherwise it ends at the first "/"
             // after the host start.
             AV15StrEnd = (short)(StringUtil.StringSearch( AV12URL, ":", AV13StrIni));
          }
          else
          {
             AV15StrEnd = (short)(StringUtil.StringSearch( AV12URL, "/", AV13StrIni));
          }
          if ( AV15StrEnd == 0 )
          {
             AV15StrEnd = 1024;
          }
          AV14len = (short)(AV15StrEnd-AV13StrIni);
          AV9HTTPHost = StringUtil.Substring( AV12URL, AV13StrIni, AV14len);
          AV9HTTPHost = StringUtil.Trim( AV9HTTPHost);
          if ( AV18HasPort )
          {
             // Moves the end marker past the port digits to the "/" that starts the path, so the
             // path does not include ":8443".
             AV15StrEnd = (short)(StringUtil.StringSearch( AV12URL, "/", AV15StrEnd));
          }
          AV13StrIni = (short)(AV15StrEnd+1);
          AV15StrEnd = (short)(StringUtil.Len( AV12URL));
          if ( AV15StrEnd > AV13StrIni )
          {
             AV15StrEnd = (short)(AV15StrEnd+1);
             AV14len = (short)(AV15StrEnd-AV13StrIni);
             AV8HTTPBaseURL = StringUtil.Substring( AV12URL, AV13StrIni, AV14len);
             AV8HTTPBaseURL = StringUtil.Trim( AV8HTTPBaseURL);
             // Adds a leading "/" because the slice begins after the separator slash.
             if ( StringUtil.StrCmp(StringUtil.Substring( AV8HTTPBaseURL, 1, 1), "/") != 0 )
             {
                AV8HTTPBaseURL = "/" + AV8HTTPBaseURL;
             }
             AV14len = (short)(StringUtil.Len( AV8HTTPBaseURL));
             // Removes one trailing "/". "/app/" becomes "/app", while a lone "/" would become
             // empty.
             if ( StringUtil.StrCmp(StringUtil.Substring( AV8HTTPBaseURL, AV14len, 1), "/") == 0 )
             {
                AV8HTTPBaseURL = StringUtil.Substring( AV8HTTPBaseURL, 1, AV14len-1);
             }
          }
          else
          {
             AV8HTTPBaseURL = "/";
          }
       }
       cleanup();
    }

    public override void cleanup( )
    {
       CloseOpenCursors();
       if ( IsMain )
       {
          context.CloseConnections() ;
       }
       ExitApp();
    }

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
       AV9HTTPHost = "";
       AV8HTTPBaseURL = "";
       AV12URL = "";
       AV16Text = "";
    }

    private short AV11HTTPSecure ;
    private short AV10HTTPPort ;
    private short AV13StrIni ;
    private short AV15StrEnd ;
    private short AV14len ;
    private string AV9HTTPHost ;
    private bool AV18HasPort ;
    private string AV17pURL ;
    private string AV8HTTPBaseURL ;
    private string AV12URL ;
    private string AV16Text ;
    private short aP1_HTTPSecure ;
    private short aP2_HTTPPort ;
    private string aP3_HTTPHost ;
    private string aP4_HTTPBaseURL ;
 }

 /// <summary>
 /// Makes sure an application has two permissions, whose names come from the "gam_user_data" and
 /// "gam_user_roles" messages. A permission is inserted through applicationpermissionapi only if no
 /// row with that repository, application and name exists yet.
 /// </summary>
 public class gamapplicationsaveauthremotepermissions : GXProcedure
 {
    /// <summary>
    /// pr_default is created in initialize, not in the constructor. It must therefore exist before
    /// executePrivate runs cursor 0 or 1.
    /// </summary>
    private IDataStoreProvider pr_default ;
    private string[] P00IQ2_A599AppPrmName ;
    private long[] P00IQ2_A131AppId ;
    private int[] P00IQ2_A1RepId ;
    private string[] P00IQ2_A596AppPrmGUID ;
    private string[] P00IQ3_A599AppPrmName ;
    private long[] P00IQ3_A131AppId ;
    private int[] P00IQ3_A1RepId ;
    private string[] P00IQ3_A596AppPrmGUID ;

    /// <summary>
    /// Looks up the "GAM" and "Gam" data stores from the freshly loaded context. The cursor helper
    /// itself reports "GAM" as its store name.
    /// </summary>
    public gamapplicationsaveauthremotepermissions( )
    {
       context = new GxContext( );
       DataStoreUtil.LoadDataStores( context);
       dsGAM = this.context.GetDataStore("GAM");
       dsDefault = this.context.GetDataStore("Gam");
       IsMain = true;
       context.SetDefaultTheme("Modern", false);
    }

    public gamapplicationsaveauthremotepermissions( IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsGAM = this.context.GetDataStore("GAM");
       dsDefault = this.context.GetDataStore("Gam");
    }

    public void execute( SdtCacheRepository aP0_CacheRepository ,
                         ref SdtApplicationSDT aP1_Application ,
                         out GXBaseCollection<SdtErrorSDT> aP2_Errors )
    {
       this.AV10CacheRepository = aP0_CacheRepository;
       this.AV8Application = aP1_Application;
       this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
       initialize();
       executePrivate();
       aP1_Application=this.AV8Application;
       aP2_Errors=this.AV11Errors;
    }

    public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                     ref SdtApplicationSDT aP1_Application )
    {
       execute(aP0_CacheRepository, ref aP1_Application, out aP2_Errors);
       return AV11Errors ;
    }

    public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                               ref SdtApplicationSDT aP1_Application ,
                               out GXBaseCollection<SdtErrorSDT> aP2_Errors )
    {
       gamapplicationsaveauthremotepermissions objgamapplicationsaveauthremotepermissions;
       objgamapplicationsaveauthremotepermissions = new gamapplicationsaveauthremotepermissions();
       objgamapplicationsaveauthremotepermissions.AV10CacheRepository = aP0_CacheRepository;
       objgamapplicationsaveauthremotepermissions.AV8Application = aP1_Application;
       objgamapplicationsaveauthremotepermissions.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
       objgamapplicationsaveauthremotepermissions.context.SetSubmitInitialConfig(context);
       objgamapplicationsaveauthremotepermissions.initialize();
       Submit( executePrivateCatch,objgamapplicationsaveauthremotepermissions);
       aP1_Application=this.AV8Application;
       aP2_Errors=this.AV11Errors;
    }

    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((gamapplicationsaveauthremotepermissions)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
          throw ;
       }
    }

    /// <summary>
    /// Runs the same check-then-insert twice with different permission names. Each pass builds a
    /// new permission SDT that carries only the name and is filled in by applicationpermissionapi.
    /// </summary>
    void executePrivate( )
    {
       AV9ApplicationPermissionSDT = new SdtApplicationPermissionSDT(context);
       AV9ApplicationPermissionSDT.gxTpr_Name = context.GetMessage( "gam_user_data", "");
       // The flag stays 0 unless the cursor yields a row. It is reset before each query, so the
       // two checks are independent.
       AV12GXLvl4 = 0;
       /* Using cursor P00IQ2 */
       pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id, AV9ApplicationPermissionSDT.gxTpr_Name});
       // Status 101 means no more rows. The loop body runs at most once because of the break,
       // since only existence matters here.
       while ( (pr_default.getStatus(0) != 101) )
       {
          A599AppPrmName = P00IQ2_A599AppPrmName[0];
          A131AppId = P00IQ2_A131AppId[0];
          A1RepId = P00IQ2_A1RepId[0];
          A596AppPrmGUID = P00IQ2_A596AppPrmGUID[0];
          AV12GXLvl4 = 1;
          break;
       }
       pr_default.close(0);
       // Insert is called only when no matching permission was found. Running the procedure again
       // therefore adds no duplicates for the same repository, application and name.
       if ( AV12GXLvl4 == 0 )
       {
          new applicationpermissionapi(context ).execute( "Insert",  AV8Application.gxTpr_Id,  AV9ApplicationPermissionSDT, out  AV11Errors) ;
       }
       AV9ApplicationPermissionSDT = new SdtApplicationPermissionSDT(context);
       AV9ApplicationPermissionSDT.gxTpr_Name = context.GetMessage( "gam_user_roles", "");
       // Second pass: the same query logic on cursor 1, now checking the user-roles permission
       // name.
       AV13GXLvl15 = 0;
       /* Using cursor P00IQ3 */
       pr_default.execute(1, new Object[] {AV10CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id, AV9ApplicationPermissionSDT.gxTpr_Name});
       while ( (pr_default.getStatus(1) != 101) )
       {
          A599AppPrmName = P00IQ3_A599AppPrmName[0];
          A131AppId = P00IQ3_A131AppId[0];
          A1RepId = P00IQ3_A1RepId[0];
          A596AppPrmGUID = P00IQ3_A596AppPrmGUID[0];
          AV13GXLvl15 = 1;
          break;
       }
       pr_default.close(1);
       if ( AV13GXLvl15 == 0 )
       {
          new applicationpermissionapi(context ).execute( "Insert",  AV8Application.gxTpr_Id,  AV9ApplicationPermissionSDT, out  AV11Errors) ;
       }
       cleanup();
    }

    public override void cleanup( )
    {
       CloseOpenCursors();
       if ( IsMain )
       {
          context.CloseConnections() ;
       }
       ExitApp();
    }

    protected void CloseOpenCursors( )
    {
    }

    /// <summary>
    /// Allocates the one-element result arrays and passes them to the DataStoreProvider. Their
    /// order per cursor must match the buf indexes used in the helper's getResults.
    /// </summary>
    public override void initialize( )
    {
       AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
       AV9ApplicationPermissionSDT = new SdtApplicationPermissionSDT(context);
       scmdbuf = "";
       P00IQ2_A599AppPrmName = new string[] {""} ;
       P00IQ2_A131AppId = new long[1] ;
       P00IQ2_A1RepId = new int[1] ;
       P00IQ2_A596AppPrmGUID = new string[] {""} ;
       A599AppPrmName = "";
       A596AppPrmGUID = "";
       P00IQ3_A599AppPrmName = new string[] {""} ;
       P00IQ3_A131AppId = new long[1] ;
       P00IQ3_A1RepId = new int[1] ;
       P00IQ3_A596AppPrmGUID = new string[] {""} ;
       pr_default = new DataStoreProvider(context, new gamapplicationsaveauthremotepermissions__default(),
          new Object[][] {
              new Object[] {
             P00IQ2_A599AppPrmName, P00IQ2_A131AppId, P00IQ2_A1RepId, P00IQ2_A596AppPrmGUID
             }
             , new Object[] {
             P00IQ3_A599AppPrmName, P00IQ3_A131AppId, P00IQ3_A1RepId, P00IQ3_A596AppPrmGUID
             }
          }
       );
    }

    private short AV12GXLvl4 ;
    private short AV13GXLvl15 ;
    private int A1RepId ;
    private long A131AppId ;
    private string scmdbuf ;
    private string A599AppPrmName ;
    private string A596AppPrmGUID ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private SdtApplicationSDT aP1_Application ;
    private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
    private GXBaseCollection<SdtErrorSDT> AV11Errors ;
    private SdtApplicationSDT AV8Application ;
    private SdtApplicationPermissionSDT AV9ApplicationPermissionSDT ;
    private SdtCacheRepository AV10CacheRepository ;
 }

 /// <summary>
 /// Cursor helper for gamapplicationsaveauthremotepermissions. Its two definitions serve the two
 /// existence checks in executePrivate.
 /// </summary>
 public class gamapplicationsaveauthremotepermissions__default : DataStoreHelperBase, IDataStoreHelper
 {
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
    };
 }

 private static CursorDef[] def;
 private void cursorDefinitions( )
 {
    if ( def == null )
    {
       Object[] prmP00IQ2;
       prmP00IQ2 = new Object[] {
       new ParDef("@AV10CacheRepository__Id",GXType.Int32,9,0) ,
       new ParDef("@AV8Application__Id",GXType.Decimal,12,0) ,
       new ParDef("@AV9Appli_1Name",GXType.NVarChar,254,0)
       };
       Object[] prmP00IQ3;
       prmP00IQ3 = new Object[] {
       new ParDef("@AV10CacheRepository__Id",GXType.Int32,9,0) ,
       new ParDef("@AV8Application__Id",GXType.Decimal,12,0) ,
       new ParDef("@AV9Appli_1Name",GXType.NVarChar,254,0)
       };
       // Both cursors run the same NOLOCK lookup on gam.AppPermission, filtered by repository id,
       // application id (12-digit decimal) and permission name (up to 254 characters).
       def = new CursorDef[] {
           new CursorDef("P00IQ2", "SELECT [AppPrmName], [AppId], [RepId], [AppPrmGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV10CacheRepository__Id and [AppId] = @AV8Application__Id and [AppPrmName] = @AV9Appli_1Name ORDER BY [RepId], [AppId], [AppPrmName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IQ2,1, GxCacheFrequency.OFF ,false,true )
          ,new CursorDef("P00IQ3", "SELECT [AppPrmName], [AppId], [RepId], [AppPrmGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV10CacheRepository__Id and [AppId] = @AV8Application__Id and [AppPrmName] = @AV9Appli_1Name ORDER BY [RepId], [AppId], [AppPrmName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IQ3,1, GxCacheFrequency.OFF ,false,true )
       };
    }
 }

 /// <summary>
 /// Both cursors fill the same layout: name (254 characters), application id as long, repository id
 /// as int, and GUID (40 characters). This follows the SELECT column order.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                return;
       }
 }

 public override string getDataStoreName( )
 {
    return "GAM";
 }

}

}
