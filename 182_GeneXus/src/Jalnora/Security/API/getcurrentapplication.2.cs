/*
 * Three procedures and their cursor helpers work against the GAM data store: one helper reads a
 * session by repository and token and an application by repository and GUID; one procedure inserts
 * a session log row; another finds the active event subscriptions for a repository and event and
 * calls each handler by name. Each procedure's execute stores its inputs in fields and calls
 * initialize, which builds a DataStoreProvider around its helper. It then calls executePrivate,
 * which runs cursors by index and ends in cleanup. Each helper builds its static cursor
 * definitions once, binds parameters by cursor index in setParameters, and copies result columns
 * into the caller's single-element arrays in getResults.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API {
   /// <summary>
   /// Cursor helper with two read-only queries: index 0 finds a session row by repository id and
   /// token, index 1 finds an application row by repository id and GUID.
   /// </summary>
   public class getcurrentapplication__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs first so def is filled before it is indexed, and the position of
      /// each cursor in the returned array is the index that setParameters and getResults switch
      /// on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so it is built on the first getCursors call of any instance and reused by all later
    /// ones.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Parameter definitions are listed in the order of the ? placeholders: repository id as
          // Int32 of up to 9 digits, then token as NVarChar of up to 120.
          Object[] prmP00FU2;
          prmP00FU2 = new Object[] {
          new ParDef("AV25Sessions_1_Repositoryid",GXType.Int32,9,0) ,
          new ParDef("AV26Sessions_2_Token",GXType.NVarChar,120,0)
          };
          // Repository id, then application GUID of up to 40 characters, matching the placeholder
          // order of P00FU3.
          Object[] prmP00FU3;
          prmP00FU3 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV21AppGUID",GXType.NVarChar,40,0)
          };
          // The second query returns at most one row because of FETCH FIRST 1 ROWS ONLY, and both
          // queries are read-only (FOR FETCH ONLY).
          def= new CursorDef[] {
              new CursorDef("P00FU2", "SELECT SesToken, RepId, SesAppId FROM gam.Session WHERE RepId = ? and SesToken = ? ORDER BY RepId, SesToken  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00FU2, 1,0,false, true )
             ,new CursorDef("P00FU3", "SELECT AppGUID, RepId, AppId FROM gam.Application WHERE RepId = ? and AppGUID = ? ORDER BY RepId, AppGUID FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00FU3, 1,2,false, true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Session row: token read at 120 characters, repository id, application id as long,
             // and into buf[3] a null flag for that id so a caller can tell a missing id from
             // zero.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 120);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // Application row: GUID at 40 characters, repository id and application id; no null
             // flag is read here.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Binds repository id then token to placeholders 1 and 2; parms must hold an int and
             // a string in that order or the casts throw.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             // Same layout as case 0: repository id, then application GUID.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
       }
    }

    public string getDataStoreName( )
    {
       // Every cursor of this helper runs against the data store named GAM.
       return "GAM";
    }

 }

 /// <summary>
 /// Procedure that inserts one row into gam.SessionLog for a repository, a session token and a type
 /// and detail taken from the log input, keyed by a newly generated GUID.
 /// </summary>
 public class gamaddsessoinlog : GXProcedure
 {
    /// <summary>
    /// Commits pending work on pr_default before closing cursors and connections, so the insert
    /// made in executePrivate is kept; without the commit, closing could leave it uncommitted.
    /// </summary>
    public override void cleanup( )
    {
       context.CommitDataStores("gamaddsessoinlog",pr_default);
       CloseOpenCursors();
       // Only an instance built by the parameterless constructor sets IsMain and owns its context,
       // so only then are its connections closed.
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
    /// Resets every working field and builds the provider with an empty buffer list, because the
    /// single cursor is an insert that returns no columns.
    /// </summary>
    public override void initialize( )
    {
       AV11GAMGUID = "";
       GXt_char1 = "";
       A276SesToken = "";
       A1114SesLogGuid = "";
       A1122SesLogDateTime = (DateTime)(DateTime.MinValue);
       A1118SesLogType = "";
       A1119SesLogDetail = "";
       Gx_emsg = "";
       pr_default = new DataStoreProvider(context, new gamaddsessoinlog__default(),
           new Object[][] {
               new Object[] {
               }
           }
        );
       // Clears the error code so a value left over from an earlier call on the same context does
       // not look like a failure of this run.
       context.Gx_err = 0 ;
    }

    private int GX_INS191 ;
    private int A1RepId ;
    private string AV11GAMGUID ;
    private string GXt_char1 ;
    private string A276SesToken ;
    private string A1114SesLogGuid ;
    private string A1118SesLogType ;
    private string Gx_emsg ;
    private DateTime A1122SesLogDateTime ;
    private bool n1119SesLogDetail ;
    private string A1119SesLogDetail ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private SdtAddSessoinLogSDT AV8AddSessoinLog ;
    private SdtCacheRepository AV9CacheRepository ;
    private SdtSessionSDT AV10Session ;

    /// <summary>
    /// Stand-alone use: creates its own context and loads the GAM and Default data stores.
    /// </summary>
    public gamaddsessoinlog( )
    {
       DisconnectAtCleanup = true;
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( context);
       dsGAM = context.GetDataStore("GAM");
       dsDefault = context.GetDataStore("Default");
       IsMain = true;
       context.SetDefaultTheme("Modern");
    }

    /// <summary>
    /// The caller's context is cloned with UtlClone and the clone is kept, so this procedure works
    /// on its own copy of the context.
    /// </summary>
    public gamaddsessoinlog( IGxContext context )
    {
       DisconnectAtCleanup = true;
       context = context.UtlClone();
       this.context = context;
       IsMain = false;
       dsGAM = context.GetDataStore("GAM");
       dsDefault = context.GetDataStore("Default");
    }

    public void release( )
    {
    }

    /// <summary>
    /// initialize must run before executePrivate, because it creates pr_default, which
    /// executePrivate uses for the insert.
    /// </summary>
    public void execute( SdtCacheRepository aP0_CacheRepository ,
                         SdtSessionSDT aP1_Session ,
                         SdtAddSessoinLogSDT aP2_AddSessoinLog )
    {
       this.AV9CacheRepository = aP0_CacheRepository;
       this.AV10Session = aP1_Session;
       this.AV8AddSessoinLog = aP2_AddSessoinLog;
       initialize();
       executePrivate();
    }

    /// <summary>
    /// Builds a separate instance with its own context, copies the submit settings from this
    /// context, then queues executePrivate on the thread pool and returns at once without waiting
    /// for the insert.
    /// </summary>
    public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                               SdtSessionSDT aP1_Session ,
                               SdtAddSessoinLogSDT aP2_AddSessoinLog )
    {
       gamaddsessoinlog objgamaddsessoinlog;
       objgamaddsessoinlog = new gamaddsessoinlog();
       objgamaddsessoinlog.AV9CacheRepository = aP0_CacheRepository;
       objgamaddsessoinlog.AV10Session = aP1_Session;
       objgamaddsessoinlog.AV8AddSessoinLog = aP2_AddSessoinLog;
       objgamaddsessoinlog.context.SetSubmitInitialConfig(context);
       objgamaddsessoinlog.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),  objgamaddsessoinlog);
    }

    /// <summary>
    /// Runs the queued work; an exception is written to the event log and then rethrown from the
    /// pool thread.
    /// </summary>
    private void executePrivateCatch( object stateInfo )
    {
       try
       {
          ((gamaddsessoinlog)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
          throw;
       }
    }

    /// <summary>
    /// Gets a new GUID, fills the row fields, runs the insert cursor, closes it, marks SessionLog
    /// changed in the Default store's cache, sets the error code from the cursor status, and then
    /// cleans up.
    /// </summary>
    private void executePrivate( )
    {
       // GXt_char1 is a temporary for the out parameter of gamgenerateguid; the new GUID then
       // moves into AV11GAMGUID.
       GXt_char1 = AV11GAMGUID;
       new gamgenerateguid(context ).execute( out  GXt_char1) ;
       AV11GAMGUID = GXt_char1;
       /*
          INSERT RECORD ON TABLE SessionLog

       */
       A1RepId = AV9CacheRepository.gxTpr_Id;
       A276SesToken = AV10Session.gxTpr_Token;
       A1114SesLogGuid = AV11GAMGUID;
       // The log time is the current time according to the context, not a value supplied by the
       // caller.
       A1122SesLogDateTime = DateTimeUtil.Now( context);
       A1118SesLogType = AV8AddSessoinLog.gxTpr_Type;
       A1119SesLogDetail = AV8AddSessoinLog.gxTpr_Detail;
       // A false flag means the detail is bound as a value; setParameters sends NULL only when
       // this flag is true, so a detail is never written as NULL here.
       n1119SesLogDetail = false;
       /* Using cursor P00I12 */
       pr_default.execute(0, new Object[] {A1RepId, A276SesToken, A1114SesLogGuid, A1122SesLogDateTime, A1118SesLogType, n1119SesLogDetail, A1119SesLogDetail});
       // Closed right after the insert; the status read below is still taken from cursor 0.
       pr_default.close(0);
       // Tells the Default store's smart cache that the SessionLog table has changed, so results
       // cached for that table are not reused.
       dsDefault.SmartCacheProvider.SetUpdated("SessionLog") ;
       // Status 1 is taken as a failed insert: the error code is set to 1 and the message is read
       // through the GXM_noupdate key; any other status counts as success with an empty message.
       if ( (pr_default.getStatus(0) == 1) )
       {
          context.Gx_err = 1;
          Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
       }
       else
       {
          context.Gx_err = 0;
          Gx_emsg = "";
       }
       /* End Insert */
       cleanup();
    }

 }

 /// <summary>
 /// Cursor helper for the single insert into gam.SessionLog.
 /// </summary>
 public class gamaddsessoinlog__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
 {
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
         new UpdateCursor(def[0])
       };
    }

    /// <summary>
    /// Built once and shared by all instances, like the other helpers' definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Six parameters in column order; the detail is a LongVarChar of up to 16384 characters
          // and the time is a DateTime.
          Object[] prmP00I12;
          prmP00I12 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("SesToken",GXType.NVarChar,120,0) ,
          new ParDef("SesLogGuid",GXType.NVarChar,40,0) ,
          new ParDef("SesLogDateTime",GXType.DateTime,10,5) ,
          new ParDef("SesLogType",GXType.NVarChar,30,0) ,
          new ParDef("SesLogDetail",GXType.LongVarChar,16384,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00I12", "INSERT INTO gam.SessionLog(RepId, SesToken, SesLogGuid, SesLogDateTime, SesLogType, SesLogDetail) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00I12)
          };
       }
    }

    /// <summary>
    /// Left empty because the insert produces no result columns.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // parms has seven entries for six placeholders: entries 0 to 4 are bound directly, entry 5
       // is the null flag of the detail and entry 6 is the detail itself, matching the array built
       // in executePrivate.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                // The time goes through SetParameterDatetime instead of the generic SetParameter.
                stmt.SetParameterDatetime(4, (DateTime)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                // When the flag is true the detail is sent as an NText NULL and entry 6 is
                // ignored.
                if ( (bool)parms[5] )
                {
                   stmt.setNull( 6 , SqlDbType.NText );
                }
                else
                {
                   stmt.SetParameter(6, (string)parms[6]);
                }
                return;
       }
    }

    public string getDataStoreName( )
    {
       // Reports GAM as this helper's data store.
       return "GAM";
    }

 }

 /// <summary>
 /// Procedure that returns whether a repository has active subscriptions for an event and, unless
 /// asked only to check, calls each subscribed handler and returns the last handler's output.
 /// </summary>
 public class executeeventsubscriptions : GXProcedure
 {
    /// <summary>
    /// No commit here, because the procedure's only cursor is a read.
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
    /// Creates the result collection and the single-element arrays that the provider fills for
    /// cursor P00H52; they are handed over in column order, which must match the buf indexes in the
    /// helper's getResults.
    /// </summary>
    public override void initialize( )
    {
       AV26EventSubscriptions = new GXBaseCollection<SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "jalnora.security");
       AV23CacheName = "";
       GXt_char1 = "";
       AV22CacheKey = "";
       AV21String = "";
       AV18GAMCache = new SdtGAMCache(context);
       scmdbuf = "";
       P00H52_A1112EveSusStatus = new string[] {""} ;
       P00H52_A1094EveSusEntity = new string[] {""} ;
       P00H52_A1RepId = new int[1] ;
       P00H52_A1103EveSusId = new string[] {""} ;
       P00H52_A1100EveSusFileName = new string[] {""} ;
       P00H52_A1096EveSusClassName = new string[] {""} ;
       P00H52_A1101EveSusMethodName = new string[] {""} ;
       A1112EveSusStatus = "";
       A1094EveSusEntity = "";
       A1103EveSusId = "";
       A1100EveSusFileName = "";
       A1096EveSusClassName = "";
       A1101EveSusMethodName = "";
       AV27EventSubscription = new SdtEventSubscriptionSDT(context);
       AV14EveSusFileName = "";
       AV15EveSusClassName = "";
       AV16EveSusMethodName = "";
       AV25EventName = "";
       AV10StrOutput = "";
       AV24DynamicCall = new SdtDynamicCall(context);
       pr_default = new DataStoreProvider(context, new executeeventsubscriptions__default(),
           new Object[][] {
               new Object[] {
               P00H52_A1112EveSusStatus, P00H52_A1094EveSusEntity, P00H52_A1RepId, P00H52_A1103EveSusId, P00H52_A1100EveSusFileName, P00H52_A1096EveSusClassName, P00H52_A1101EveSusMethodName
               }
           }
       );
       context.Gx_err = 0 ;
    }

    private int A1RepId ;
    /// <summary>
    /// 1-based position used to walk AV26EventSubscriptions in S111.
    /// </summary>
    private int AV33GXV1 ;
    private string AV23CacheName ;
    private string GXt_char1 ;
    private string AV22CacheKey ;
    private string AV21String ;
    private string scmdbuf ;
    private string A1112EveSusStatus ;
    private string A1094EveSusEntity ;
    private string A1103EveSusId ;
    private string A1100EveSusFileName ;
    private string A1096EveSusClassName ;
    private string A1101EveSusMethodName ;
    private string AV29EventOutput ;
    private string AV14EveSusFileName ;
    private string AV15EveSusClassName ;
    private string AV16EveSusMethodName ;
    private string AV25EventName ;
    private string AV10StrOutput ;
    private bool AV28isOK ;
    /// <summary>
    /// Checked after each subroutine; when true, executePrivate cleans up and returns early instead
    /// of writing the closing trace.
    /// </summary>
    private bool returnInSub ;
    private bool AV13ExecuteOK ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private string[] P00H52_A1112EveSusStatus ;
    private string[] P00H52_A1094EveSusEntity ;
    private int[] P00H52_A1RepId ;
    private string[] P00H52_A1103EveSusId ;
    private string[] P00H52_A1100EveSusFileName ;
    private string[] P00H52_A1096EveSusClassName ;
    private string[] P00H52_A1101EveSusMethodName ;
    private string aP2_EventOutput ;
    private bool aP3_isOK ;
    private GXBaseCollection<SdtEventSubscriptionSDT> AV26EventSubscriptions ;
    private SdtGAMCache AV18GAMCache ;
    private SdtCacheRepository AV8CacheRepository ;
    private SdtEventSubscriptionSDT AV27EventSubscription ;
    private SdtExecuteEventSubscriptions_IN AV17ExecuteEventSubscriptions_IN ;
    private SdtDynamicCall AV24DynamicCall ;

    public executeeventsubscriptions( )
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( context);
       dsGAM = context.GetDataStore("GAM");
       dsDefault = context.GetDataStore("Default");
       IsMain = true;
       context.SetDefaultTheme("Modern");
    }

    /// <summary>
    /// Unlike gamaddsessoinlog, the caller's context is used directly, not cloned.
    /// </summary>
    public executeeventsubscriptions( IGxContext context )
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
    /// Both outputs start as empty and false and stay that way unless S111 finds subscriptions.
    /// </summary>
    public void execute( SdtCacheRepository aP0_CacheRepository ,
                         SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
                         out string aP2_EventOutput ,
                         out bool aP3_isOK )
    {
       this.AV8CacheRepository = aP0_CacheRepository;
       this.AV17ExecuteEventSubscriptions_IN = aP1_ExecuteEventSubscriptions_IN;
       this.AV29EventOutput = "" ;
       this.AV28isOK = false ;
       initialize();
       executePrivate();
       aP2_EventOutput=this.AV29EventOutput;
       aP3_isOK=this.AV28isOK;
    }

    /// <summary>
    /// Same run as execute, but the isOK result is the return value and only the event output is an
    /// out parameter.
    /// </summary>
    public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                            SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
                            out string aP2_EventOutput )
    {
       this.AV8CacheRepository = aP0_CacheRepository;
       this.AV17ExecuteEventSubscriptions_IN = aP1_ExecuteEventSubscriptions_IN;
       this.AV29EventOutput = "" ;
       this.AV28isOK = false ;
       initialize();
       executePrivate();
       aP2_EventOutput=this.AV29EventOutput;
       aP3_isOK=this.AV28isOK;
       return AV28isOK ;
    }

    /// <summary>
    /// The queued instance runs later on a pool thread; the out values assigned at the end come
    /// from this instance's own fields, not from the queued run.
    /// </summary>
    public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                               SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
                               out string aP2_EventOutput ,
                               out bool aP3_isOK )
    {
       executeeventsubscriptions objexecuteeventsubscriptions;
       objexecuteeventsubscriptions = new executeeventsubscriptions();
       objexecuteeventsubscriptions.AV8CacheRepository = aP0_CacheRepository;
       objexecuteeventsubscriptions.AV17ExecuteEventSubscriptions_IN = aP1_ExecuteEventSubscriptions_IN;
       objexecuteeventsubscriptions.AV29EventOutput = "" ;
       objexecuteeventsubscriptions.AV28isOK = false ;
       objexecuteeventsubscriptions.context.SetSubmitInitialConfig(context);
       objexecuteeventsubscriptions.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),  objexecuteeventsubscriptions);
       aP2_EventOutput=this.AV29EventOutput;
       aP3_isOK=this.AV28isOK;
    }

    private void executePrivateCatch( object stateInfo )
    {
       try
       {
          ((executeeventsubscriptions)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
          throw;
       }
    }

    /// <summary>
    /// Looks in the GAM cache for the subscription list of this repository and event, reads it from
    /// the table on a miss and stores it in the cache, then hands the list to S111.
    /// </summary>
    private void executePrivate( )
    {
       AV28isOK = false;
       // Tracing is on for any Enabletracing value above zero; the inputs are written as JSON
       // status messages.
       if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
       {
          context.StatusMessage( "GAMTrace-==+++ExecuteEventSubscriptions ====== START  ---") ;
          context.StatusMessage( "GAMTrace-Parm1:"+AV8CacheRepository.ToJSonString(false)) ;
          context.StatusMessage( "GAMTrace-Parm2:"+AV17ExecuteEventSubscriptions_IN.ToJSonString(false)) ;
       }
       // Cleared so that cached or queried rows are never appended to entries from an earlier run.
       AV26EventSubscriptions.Clear();
       GXt_char1 = AV23CacheName;
       new gamgetcachename(context ).execute( "EventSubscription", out  GXt_char1) ;
       AV23CacheName = GXt_char1;
       // Example: repository id 7 and event " UserLogin " give Str(7,9,0) = "        7", trimmed
       // to "7", so the key is "RepId:7-Event:UserLogin-".
       AV22CacheKey = "RepId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0))+"-Event:"+StringUtil.Trim( AV17ExecuteEventSubscriptions_IN.gxTpr_Event)+"-";
       AV21String = AV18GAMCache.getcache(AV23CacheName, AV22CacheKey);
       // A value that is empty or only blanks after RTrim counts as a miss; anything else is
       // parsed as the JSON of the list.
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21String)) )
       {
          AV26EventSubscriptions.FromJSonString(AV21String, null);
          if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
          {
             context.StatusMessage( "GAMTrace-&EventSubscriptions CACHE:"+AV26EventSubscriptions.ToJSonString(false)) ;
          }
       }
       else
       {
          /* Using cursor P00H52 */
          pr_default.execute(0, new Object[] {AV8CacheRepository.gxTpr_Id, AV17ExecuteEventSubscriptions_IN.gxTpr_Event});
          // Loops until the provider reports status 101, reading each row from the arrays that
          // getResults fills and moving on with readNext.
          while ( (pr_default.getStatus(0) != 101) )
          {
             A1112EveSusStatus = P00H52_A1112EveSusStatus[0];
             A1094EveSusEntity = P00H52_A1094EveSusEntity[0];
             A1RepId = P00H52_A1RepId[0];
             A1103EveSusId = P00H52_A1103EveSusId[0];
             A1100EveSusFileName = P00H52_A1100EveSusFileName[0];
             A1096EveSusClassName = P00H52_A1096EveSusClassName[0];
             A1101EveSusMethodName = P00H52_A1101EveSusMethodName[0];
             // A fresh SDT for each row, so each entry added to the collection is a separate
             // object.
             AV27EventSubscription = new SdtEventSubscriptionSDT(context);
             AV27EventSubscription.gxTpr_Id = A1103EveSusId;
             AV27EventSubscription.gxTpr_Status = A1112EveSusStatus;
             AV27EventSubscription.gxTpr_Filename = A1100EveSusFileName;
             AV27EventSubscription.gxTpr_Classname = A1096EveSusClassName;
             AV27EventSubscription.gxTpr_Methodname = A1101EveSusMethodName;
             AV26EventSubscriptions.Add(AV27EventSubscription, 0);
             pr_default.readNext(0);
          }
          pr_default.close(0);
          // The list is serialized and cached even when no rows were found.
          AV21String = AV26EventSubscriptions.ToJSonString(false);
          AV18GAMCache.addcache(AV23CacheName, AV22CacheKey, AV21String);
       }
       S111 ();
       if ( returnInSub )
       {
          cleanup();
          return  ;
       }
       if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
       {
          context.StatusMessage( "GAMTrace-&EventOutput:"+AV29EventOutput) ;
          context.StatusMessage( "GAMTrace-&isOK....:"+StringUtil.BoolToStr( AV28isOK)) ;
          context.StatusMessage( "GAMTrace-==++-ExecuteEventSubscriptions ====== END !!!") ;
       }
       cleanup();
    }

    /// <summary>
    /// With no subscriptions, isOK stays false and the output stays empty. With Onlycheck set, isOK
    /// becomes true without calling any handler. Otherwise every entry is handled in order, and
    /// isOK is set to true after the loop whatever each handler reported.
    /// </summary>
    protected void S111( )
    {
       /* 'EXECUTEOUTPUT' Routine */
       if ( AV26EventSubscriptions.Count > 0 )
       {
          if ( AV17ExecuteEventSubscriptions_IN.gxTpr_Onlycheck )
          {
             AV28isOK = true;
          }
          else
          {
             AV33GXV1 = 1;
             while ( AV33GXV1 <= AV26EventSubscriptions.Count )
             {
                // Item is 1-based here, so the loop runs from 1 through Count inclusive.
                AV27EventSubscription = ((SdtEventSubscriptionSDT)AV26EventSubscriptions.Item(AV33GXV1));
                AV14EveSusFileName = AV27EventSubscription.gxTpr_Filename;
                AV15EveSusClassName = AV27EventSubscription.gxTpr_Classname;
                AV16EveSusMethodName = AV27EventSubscription.gxTpr_Methodname;
                S121 ();
                // Stops the loop at once if the handler routine asked to leave.
                if (returnInSub) return;
                AV33GXV1 = (int)(AV33GXV1+1);
             }
             AV28isOK = true;
          }
       }
    }

    /// <summary>
    /// Calls the subscribed handler by trimmed file, class and method name, passing the event name
    /// and the trimmed input JSON; the handler's success flag is only written to the trace.
    /// </summary>
    protected void S121( )
    {
       /* 'EXECUTEEVENTHANDLER' Routine */
       if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
       {
          context.StatusMessage( "GAMTrace-"+"&EveSusFileName:"+AV14EveSusFileName+context.GetMessage( "   &EveSusClassName:", "")+AV15EveSusClassName+context.GetMessage( "   &EveSusMethodName:", "")+AV16EveSusMethodName) ;
       }
       AV25EventName = AV17ExecuteEventSubscriptions_IN.gxTpr_Event;
       // AV10StrOutput is passed by ref, so each handler receives the output left by the previous
       // one, starting from an empty string.
       AV13ExecuteOK = AV24DynamicCall.executeeventhandler(StringUtil.Trim( AV14EveSusFileName), StringUtil.Trim( AV15EveSusClassName), true, StringUtil.Trim( AV16EveSusMethodName), AV25EventName, StringUtil.Trim( AV17ExecuteEventSubscriptions_IN.gxTpr_Input_json), ref  AV10StrOutput);
       if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
       {
          context.StatusMessage( "GAMTrace-"+"Execute EO:"+StringUtil.Trim( StringUtil.BoolToStr( AV13ExecuteOK))+"   Output:"+StringUtil.Trim( AV10StrOutput)) ;
       }
       // Overwritten for each subscription, so with several handlers the event output is the last
       // one's.
       AV29EventOutput = AV10StrOutput;
    }

 }

 /// <summary>
 /// Cursor helper for the read of active subscriptions of one repository and event.
 /// </summary>
 public class executeeventsubscriptions__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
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
          // Repository id, then the event name of up to 60 characters, matched against
          // EveSusEntity.
          Object[] prmP00H52;
          prmP00H52 = new Object[] {
          new ParDef("AV8CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV17Exec_1Event",GXType.NVarChar,60,0)
          };
          // Only rows with status 's' are returned, ordered by repository and entity.
          def= new CursorDef[] {
              new CursorDef("P00H52", "SELECT EveSusStatus, EveSusEntity, RepId, EveSusId, EveSusFileName, EveSusClassName, EveSusMethodName FROM gam.EventSuscription WHERE (RepId = ? and EveSusEntity = ?) AND (EveSusStatus = 's') ORDER BY RepId, EveSusEntity  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00H52, 100,0,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column lengths: status 1, entity 60, id 40, file name 254, class and method 60
             // each; buffer positions follow the array order given in initialize.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                ((string[]) buf[4])[0] = rslt.getString(5, 254);
                ((string[]) buf[5])[0] = rslt.getString(6, 60);
                ((string[]) buf[6])[0] = rslt.getString(7, 60);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Repository id and event name in placeholder order.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
       }
    }

    public string getDataStoreName( )
    {
       // The subscription table is read from the GAM data store.
       return "GAM";
    }

 }

}
