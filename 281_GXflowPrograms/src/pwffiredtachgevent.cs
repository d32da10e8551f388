/*
 * Records a workflow data change as an event and notifies the listeners registered for it.
 * ExecutePrivate first asks pwfisenabledevent whether event 1305 is enabled. If it is, the method
 * inserts a WFEvents row, reads back its generated id, and inserts a WFEvnData row keyed by that
 * id with the data name and the trimmed old and new values. It then looks up the process id of the
 * given process instance and uses it to select matching WFEvnListeners rows, calling
 * pwfcalllistener once per row with the new event id. pwffiredtachgevent__default supplies the
 * four SQL cursors in the index order the procedure runs them and copies result columns into its
 * buffer arrays.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GXflow.Programs
{
 public class pwffiredtachgevent : GXProcedure
 {
  /// <summary>
  /// Reads the data store name from configuration once and caches it in a static field shared by
  /// all instances; when the key is absent it falls back to "Default". The two properties below
  /// follow the same pattern with an empty fallback.
  /// </summary>
  private string GXflowDataStore
  {
   get
   {
    if (_GXflowDataStore == null)
        if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
         _GXflowDataStore = "Default";
    }
    return _GXflowDataStore ;
   }
  }
  private string GXflowDBSchema
  {
   get
   {
    if (_GXflowDBSchema == null)
        if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
         _GXflowDBSchema = "";
    }
    return _GXflowDBSchema ;
   }
  }
  private string GXFlowDeclareRI
  {
   get
   {
    if (_GXFlowDeclareRI == null)
        if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
         _GXFlowDeclareRI = "";
    }
    return _GXFlowDeclareRI ;
   }
  }
  /// <summary>
  /// Yields the schema name followed by a dot, or nothing when no schema is configured, so table
  /// names in the SQL become either schema.[Table] or bare [Table].
  /// </summary>
  private string GXflowDBSchemaPrefix
  {
   get
   {
    if (GXflowDBSchema != String.Empty)
    {
     return GXflowDBSchema + ".";
    }
    else
    {
     return String.Empty;
    };
   }
  }
  /// <summary>
  /// Standalone entry: creates its own context and loads the data stores, and because IsMain is
  /// true, cleanup closes the connections at the end.
  /// </summary>
  public pwffiredtachgevent( )
  {
   context = new GxContext( );
   GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
   dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
   IsMain = true;
   context.SetDefaultTheme("GXflowDS", true);
  }
  /// <summary>
  /// Nested entry: reuses the caller's context, and IsMain false leaves its connections open for
  /// the caller after cleanup.
  /// </summary>
  public pwffiredtachgevent( IGxContext context )
  {
   this.context = context;
   IsMain = false;
   dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
  }
  /// <summary>
  /// Stores the four arguments before initialize, which allocates the cursor buffers that
  /// ExecutePrivate reads, so this order matters.
  /// </summary>
  public void execute( long aP0_WFInsPrcId ,
                       string aP1_data ,
                       string aP2_oldValue ,
                       string aP3_newValue )
  {
   this.AV14WFInsPrcId = aP0_WFInsPrcId;
   this.AV17data = aP1_data;
   this.AV16oldValue = aP2_oldValue;
   this.AV15newValue = aP3_newValue;
   initialize();
   ExecutePrivate();
  }

  /// <summary>
  /// Stores the same arguments but runs through SubmitImpl instead of calling initialize and
  /// ExecutePrivate directly.
  /// </summary>
  public void executeSubmit( long aP0_WFInsPrcId ,
                             string aP1_data ,
                             string aP2_oldValue ,
                             string aP3_newValue )
  {
   this.AV14WFInsPrcId = aP0_WFInsPrcId;
   this.AV17data = aP1_data;
   this.AV16oldValue = aP2_oldValue;
   this.AV15newValue = aP3_newValue;
   SubmitImpl();
  }

  protected override void ExecutePrivate( )
  {
   // When the check reports the event disabled, nothing is written and no listener is called.
   if ( ! new GXflow.Programs.pwfisenabledevent(context).executeUdp( 1305) )
   {
    cleanup();
    return  ;
   }
   // The user comes from the GXFlowUsrCod cookie; a missing or blank value is recorded as "N/A".
   AV18WFEvnUser = context.GetCookie( "GXFlowUsrCod");
   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18WFEvnUser)) )
   {
    AV18WFEvnUser = "N/A";
   }
   // The event type written here is the same value 5 that the listener query filters on.
   A315WFEvnType = (short)(5);
   A307WFEvnTime = DateTimeUtil.Now( context);
   A305WFEvnSource = "Workflow Data Manager";
   A306WFEvnTarType = 4;
   // The argument joins the instance id and the trimmed data name with "@"; for instance id 42 and
   // data "Amount " it becomes "42@Amount".
   A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV14WFInsPrcId), 10, 0)) + "@" + StringUtil.Trim( AV17data);
   A308WFEvnUser = AV18WFEvnUser;
   /*
      INSERT RECORD ON TABLE WFEVENTS

   */
   /* Using cursor P00CW2 */
   pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
   // Cursor 0 ends with SELECT SCOPE_IDENTITY(), and getResults case 0 copies that value into this
   // buffer, so this is the identity generated for the new WFEvents row.
   A302WFEvnId = P00CW2_A302WFEvnId[0];
   pr_default.close(0);
   pr_default.SmartCacheProvider.SetUpdated("WFEvents");
   // A status of 1 sets Gx_err to 1 and loads the GXM_noupdate message; otherwise the error state
   // is cleared. The same check follows the second insert, so the values left afterwards reflect
   // that later insert.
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
   // The new event id becomes the key of the data row and is also passed to each listener below.
   AV13WFEvnId = A302WFEvnId;
   A309WFDtaEvnId = AV13WFEvnId;
   A310WFDtaEvnAppData = AV17data;
   A311WFDtaEvnOValue = StringUtil.Trim( AV16oldValue);
   A304WFDtaEvnNValue = StringUtil.Trim( AV15newValue);
   /*
      INSERT RECORD ON TABLE WFEVNDATA

   */
   /* Using cursor P00CW3 */
   pr_default.execute(1, new Object[] {A309WFDtaEvnId, A310WFDtaEvnAppData, A311WFDtaEvnOValue, A304WFDtaEvnNValue});
   pr_default.close(1);
   pr_default.SmartCacheProvider.SetUpdated("WFEvnData");
   if ( (pr_default.getStatus(1) == 1) )
   {
    context.Gx_err = 1;
    Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
   }
   else
   {
    context.Gx_err = 0;
    Gx_emsg = "";
   }
   /* Using cursor P00CW4 */
   pr_default.execute(2, new Object[] {AV14WFInsPrcId});
   // Only the first row is read; if the instance id matches no row, the two listener arguments
   // keep the empty strings set in initialize.
   while ( (pr_default.getStatus(2) != 101) )
   {
    A242WFInsPrcId = P00CW4_A242WFInsPrcId[0];
    A243WFPrcId = P00CW4_A243WFPrcId[0];
    // For process id 7 and data "Amount", the process argument is "7" and the data argument is
    // "7@Amount", matching the scope-2 and scope-4 conditions of cursor 3.
    AV20WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0));
    AV19WFEvnLisData = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) + "@" + StringUtil.Trim( AV17data);
    /* Exiting from a For First loop. */
    if (true) break;
   }
   pr_default.close(2);
   /* Using cursor P00CW5 */
   pr_default.execute(3, new Object[] {AV20WFEvnLisPrc, AV19WFEvnLisData});
   // Every listener row returned is handled in the cursor's order (scope, argument, application),
   // and readNext advances until status 101 marks the end.
   while ( (pr_default.getStatus(3) != 101) )
   {
    A313WFEvnLisArg = P00CW5_A313WFEvnLisArg[0];
    A312WFEvnLisScope = P00CW5_A312WFEvnLisScope[0];
    A315WFEvnType = P00CW5_A315WFEvnType[0];
    A314WFEvnLisApp = P00CW5_A314WFEvnLisApp[0];
    // Each listener application receives the id of the event inserted above.
    new GXflow.Programs.pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV13WFEvnId) ;
    pr_default.readNext(3);
   }
   pr_default.close(3);
   cleanup();
  }

  /// <summary>
  /// Closes the cursors, closes connections only for a standalone run, then exits.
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
   AV18WFEvnUser = "";
   A307WFEvnTime = (DateTime)(DateTime.MinValue);
   A305WFEvnSource = "";
   A303WFEvnArg = "";
   A308WFEvnUser = "";
   // Each buffer holds one element because getResults writes only index 0; they must exist before
   // the provider below is built around them.
   P00CW2_A302WFEvnId = new long[1] ;
   Gx_emsg = "";
   A310WFDtaEvnAppData = "";
   A311WFDtaEvnOValue = "";
   A304WFDtaEvnNValue = "";
   P00CW4_A242WFInsPrcId = new long[1] ;
   P00CW4_A243WFPrcId = new int[1] ;
   AV20WFEvnLisPrc = "";
   AV19WFEvnLisData = "";
   P00CW5_A313WFEvnLisArg = new string[] {""} ;
   P00CW5_A312WFEvnLisScope = new short[1] ;
   P00CW5_A315WFEvnType = new short[1] ;
   P00CW5_A314WFEvnLisApp = new string[] {""} ;
   A313WFEvnLisArg = "";
   A314WFEvnLisApp = "";
   // The inner arrays are listed by cursor index, and their element order matches the buf indices
   // that getResults fills; cursor 1 is an insert with no results, so its list is empty.
   pr_default = new DataStoreProvider(context, new pwffiredtachgevent__default(),
      new Object[][] {
          new Object[] {
          P00CW2_A302WFEvnId
          }
          , new Object[] {
          }
          , new Object[] {
          P00CW4_A242WFInsPrcId, P00CW4_A243WFPrcId
          }
          , new Object[] {
          P00CW5_A313WFEvnLisArg, P00CW5_A312WFEvnLisScope, P00CW5_A315WFEvnType, P00CW5_A314WFEvnLisApp
          }
         }
   );
  }

  private static string _GXflowDataStore = null;
  private static string _GXflowDBSchema = null;
  private static string _GXFlowDeclareRI = null;
  private short A315WFEvnType ;
  private short A306WFEvnTarType ;
  private short A312WFEvnLisScope ;
  private int GX_INS91 ;
  private int GX_INS94 ;
  private int A243WFPrcId ;
  private long AV14WFInsPrcId ;
  private long A302WFEvnId ;
  private long AV13WFEvnId ;
  private long A309WFDtaEvnId ;
  private long A242WFInsPrcId ;
  private string AV17data ;
  private string AV16oldValue ;
  private string AV15newValue ;
  private string A305WFEvnSource ;
  private string A303WFEvnArg ;
  private string Gx_emsg ;
  private string A310WFDtaEvnAppData ;
  private string A311WFDtaEvnOValue ;
  private string A304WFDtaEvnNValue ;
  private string AV20WFEvnLisPrc ;
  private string AV19WFEvnLisData ;
  private string A313WFEvnLisArg ;
  private string A314WFEvnLisApp ;
  private DateTime A307WFEvnTime ;
  private string AV18WFEvnUser ;
  private string A308WFEvnUser ;
  private IGxDataStore dsGAM ;
  private IGxDataStore dsDefault ;
  private IDataStoreProvider pr_default ;
  private long[] P00CW2_A302WFEvnId ;
  private long[] P00CW4_A242WFInsPrcId ;
  private int[] P00CW4_A243WFPrcId ;
  private string[] P00CW5_A313WFEvnLisArg ;
  private short[] P00CW5_A312WFEvnLisScope ;
  private short[] P00CW5_A315WFEvnType ;
  private string[] P00CW5_A314WFEvnLisApp ;
 }

 /// <summary>
 /// Defines the SQL for the procedure's cursors and maps their result columns into its buffers.
 /// </summary>
 public class pwffiredtachgevent__default : DataStoreHelperBase, IDataStoreHelper
 {
  private string GXflowDataStore
  {
   get
   {
    if (_GXflowDataStore == null)
        if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
         _GXflowDataStore = "Default";
    }
    return _GXflowDataStore ;
   }
  }
  private string GXflowDBSchema
  {
   get
   {
    if (_GXflowDBSchema == null)
        if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
         _GXflowDBSchema = "";
    }
    return _GXflowDBSchema ;
   }
  }
  private string GXFlowDeclareRI
  {
   get
   {
    if (_GXFlowDeclareRI == null)
        if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
         _GXFlowDeclareRI = "";
    }
    return _GXFlowDeclareRI ;
   }
  }
  private string GXflowDBSchemaPrefix
  {
   get
   {
    if (GXflowDBSchema != String.Empty)
    {
     return GXflowDBSchema + ".";
    }
    else
    {
     return String.Empty;
    };
   }
  }

  public override string getDataStoreName( )
  {
   return GXflowDataStore;
  }

  public ICursor[] getCursors( )
  {
   cursorDefinitions();
   // Array positions are the cursor indices used by pr_default.execute: 0, 2 and 3 are read
   // cursors, and 1 is a plain update cursor for the WFEvnData insert.
   return new Cursor[] {
    new ForEachCursor(def[0])
   ,new UpdateCursor(def[1])
   ,new ForEachCursor(def[2])
   ,new ForEachCursor(def[3])
   };
  }

  /// <summary>
  /// Static, so the definitions, including the schema prefix baked into the SQL text, are built on
  /// first use and reused by later instances.
  /// </summary>
  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
   if ( def == null )
   {
    Object[] prmP00CW2;
    prmP00CW2 = new Object[] {
    new ParDef("@WFEvnTime",GXType.DateTime,8,5) ,
    new ParDef("@WFEvnType",GXType.Int16,2,0) ,
    new ParDef("@WFEvnSource",GXType.NChar,40,0) ,
    new ParDef("@WFEvnTarType",GXType.Int16,2,0) ,
    new ParDef("@WFEvnArg",GXType.NChar,30,0) ,
    new ParDef("@WFEvnUser",GXType.NVarChar,100,40)
    };
    Object[] prmP00CW3;
    prmP00CW3 = new Object[] {
    new ParDef("@WFDtaEvnId",GXType.Int64,10,0) ,
    new ParDef("@WFDtaEvnAppData",GXType.NChar,50,0) ,
    new ParDef("@WFDtaEvnOValue",GXType.NChar,50,0) ,
    new ParDef("@WFDtaEvnNValue",GXType.NChar,50,0)
    };
    Object[] prmP00CW4;
    prmP00CW4 = new Object[] {
    new ParDef("@AV14WFInsPrcId",GXType.Int64,10,0)
    };
    Object[] prmP00CW5;
    prmP00CW5 = new Object[] {
    new ParDef("@AV20WFEvnLisPrc",GXType.NChar,30,0) ,
    new ParDef("@AV19WFEvnLisData",GXType.NChar,30,0)
    };
    // The listener query returns rows of event type 5 whose scope is 1 with any argument, 2 with
    // an argument equal to the process id, or 4 with an argument equal to "processId@data".
    def= new CursorDef[] {
        new CursorDef("P00CW2", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK, false, this,prmP00CW2,1, GxCacheFrequency.OFF ,true,true )
       ,new CursorDef("P00CW3", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvnData]([WFDtaEvnId], [WFDtaEvnAppData], [WFDtaEvnOValue], [WFDtaEvnNValue]) VALUES(@WFDtaEvnId, @WFDtaEvnAppData, @WFDtaEvnOValue, @WFDtaEvnNValue)", GxErrorMask.GX_NOMASK,prmP00CW3)
       ,new CursorDef("P00CW4", "SELECT [WFInsPrcId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV14WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPLICATES, false, this,prmP00CW4,1, GxCacheFrequency.OFF ,false,true )
       ,new CursorDef("P00CW5", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE ([WFEvnType] = 5) AND ([WFEvnLisScope] = 1 or ( [WFEvnLisScope] = 2 and [WFEvnLisArg] = @AV20WFEvnLisPrc) or ( [WFEvnLisScope] = 4 and [WFEvnLisArg] = @AV19WFEvnLisData)) ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPLICATES, false, this,prmP00CW5,100, GxCacheFrequency.HARDLY_EVER ,true,false )
    };
   }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
   switch ( cursor )
   {
         // Column indices are 1-based; each case fills index 0 of the buffers passed for that
         // cursor in the procedure's initialize.
         case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
         case 2 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
         case 3 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               return;
   }
  }

  private static string _GXflowDataStore = null;
  private static string _GXflowDBSchema = null;
  private static string _GXFlowDeclareRI = null;
 }

}
