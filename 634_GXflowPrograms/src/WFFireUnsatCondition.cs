/*
 * Reads preference row 1094 and stops without doing anything if any such row's value parses to
 * zero. Otherwise it inserts a type-20 event that carries the work item id and takes back the
 * event's generated id. It then finds the process of that work item and calls pwfcalllistener once
 * for every listener registered for that process with event type 20 and scope 1. All database
 * access goes through pr_default, which runs the four cursors of pwffireunsatcondition__default by
 * index 0 to 3. Each cursor writes its row into the one-element P00DI arrays set up in initialize,
 * so initialize must run before executePrivate.
 */
namespace GXflow.Programs {
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;

public class pwffireunsatcondition : GXProcedure
{
   /// <summary>
   /// Standalone use: builds its own context and loads the data stores. IsMain is true, so cleanup
   /// closes the connections this instance opened.
   /// </summary>
   public pwffireunsatcondition( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true ;
      context.SetDefaultTheme("gxflow_default");
   }

   /// <summary>
   /// Embedded use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
   /// connections open.
   /// </summary>
   public pwffireunsatcondition( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   public void release( )
   {
   }

   /// <summary>
   /// Runs synchronously. The item id must be set before initialize, and initialize must finish
   /// before executePrivate because it builds the cursor provider.
   /// </summary>
   public void execute( long aP0_WFItemId )
   {
      this.AV13WFItemId = aP0_WFItemId;
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs on a fresh instance with its own context, which copies the submit configuration from
   /// this one, and queues it on the thread pool. The method returns at once and gives no result
   /// back.
   /// </summary>
   public void executeSubmit( long aP0_WFItemId )
   {
      pwffireunsatcondition objpwffireunsatcondition;
      objpwffireunsatcondition = new pwffireunsatcondition();
      objpwffireunsatcondition.AV13WFItemId = aP0_WFItemId;
      objpwffireunsatcondition.context.SetSubmitInitialConfig(context);
      objpwffireunsatcondition.initialize();
      ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpwffireunsatcondition));
   }

   /// <summary>
   /// Thread-pool entry point: logs any exception to the event log before rethrowing it on the
   /// worker thread.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pwffireunsatcondition)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      /* Using cursor P00DI2 */
      pr_default.execute(0);
      // Status 101 is what ends the loop, once execute or readNext finds no further row.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A85WFPrefId = P00DI2_A85WFPrefId[0];
         A83WFPrefValue = P00DI2_A83WFPrefValue[0];
         // The value is parsed with "." as the decimal separator, so "0" and "0.00" both abort
         // here. The cursor has to be closed and cleanup called before returning, because the
         // normal path's close and cleanup are skipped. If no row exists, the loop never runs and
         // the event is fired.
         if ( NumberUtil.Val( A83WFPrefValue, ".") == Convert.ToDecimal(0) )
         {
            pr_default.close(0);
            cleanup();
            return  ;
         }
         pr_default.readNext(0);
      }
      pr_default.close(0);
      // The event argument is the item id as text: Str pads 4521 to width 10 and Trim gives
      // "4521".
      A315WFEvnType = 20;
      A307WFEvnTime = DateTimeUtil.Now( context);
      A305WFEvnSource = "Workflow Process Manager";
      A306WFEvnTarType = 1;
      A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV13WFItemId), 10, 0));
      A308WFEvnUser = "N/A";
      /* Using cursor P00DI3 */
      pr_default.execute(1, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
      // The insert cursor also selects SCOPE_IDENTITY, and getResults case 1 stores it in
      // P00DI3_A302WFEvnId.
      A302WFEvnId = P00DI3_A302WFEvnId[0];
      pr_default.close(1);
      // Tells the data store's smart cache that WFEvents has changed since the row was just
      // inserted.
      dsDefault.SmartCacheProvider.SetUpdated("WFEvents");
      // Status 1 from the insert is reported through Gx_err and the GXM_noupdate message.
      // Execution continues to the listeners either way.
      if ( (pr_default.getStatus(1) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      // Held in its own variable because it is passed by ref to every listener call below.
      AV12WFEvnId = A302WFEvnId;
      /* Using cursor P00DI4 */
      pr_default.execute(2, new Object[] {AV13WFItemId});
      // The break keeps only the first instance row. The process id is turned into trimmed text
      // because WFEvnLisPrc is bound as a 20-character parameter. With no instance row,
      // AV20WFEvnLisPrc keeps the "" set in initialize.
      while ( (pr_default.getStatus(2) != 101) )
      {
         A81WFItemId = P00DI4_A81WFItemId[0];
         A243WFPrcId = P00DI4_A243WFPrcId[0];
         AV20WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0));
         break;
      }
      pr_default.close(2);
      /* Using cursor P00DI5 */
      pr_default.execute(3, new Object[] {AV20WFEvnLisPrc});
      // One pwfcalllistener call per matching listener, sharing this context. Both arguments go by
      // ref, so a change made by one call is what the next listener receives.
      while ( (pr_default.getStatus(3) != 101) )
      {
         A313WFEvnLisArg = P00DI5_A313WFEvnLisArg[0];
         A312WFEvnLisScope = P00DI5_A312WFEvnLisScope[0];
         A315WFEvnType = P00DI5_A315WFEvnType[0];
         A314WFEvnLisApp = P00DI5_A314WFEvnLisApp[0];
         new pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV12WFEvnId) ;
         pr_default.readNext(3);
      }
      pr_default.close(3);
      cleanup();
   }

   /// <summary>
   /// Closes connections only when this instance owns its context, then exits through the base
   /// class.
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
   /// Allocates one-element buffers. The order inside each inner array must match the buf indexes
   /// that getResults writes for that cursor, and the outer order must match cursor numbers 0 to 3.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      P00DI2_A85WFPrefId = new short[1] ;
      P00DI2_A83WFPrefValue = new String[] {""} ;
      A83WFPrefValue = "";
      A307WFEvnTime = (DateTime)(DateTime.MinValue);
      A305WFEvnSource = "";
      A303WFEvnArg = "";
      A308WFEvnUser = "";
      P00DI3_A302WFEvnId = new long[1] ;
      Gx_emsg = "";
      P00DI4_A81WFItemId = new long[1] ;
      P00DI4_A243WFPrcId = new int[1] ;
      AV20WFEvnLisPrc = "";
      P00DI5_A313WFEvnLisArg = new String[] {""} ;
      P00DI5_A312WFEvnLisScope = new short[1] ;
      P00DI5_A315WFEvnType = new short[1] ;
      P00DI5_A314WFEvnLisApp = new String[] {""} ;
      A313WFEvnLisArg = "";
      A314WFEvnLisApp = "";
      pr_default = new DataStoreProvider(context, new pwffireunsatcondition__default(),
         new Object[][] {
             new Object[] {
            P00DI2_A85WFPrefId, P00DI2_A83WFPrefValue
            }
            , new Object[] {
            P00DI3_A302WFEvnId
            }
            , new Object[] {
            P00DI4_A81WFItemId, P00DI4_A243WFPrcId
            }
            , new Object[] {
            P00DI5_A313WFEvnLisArg, P00DI5_A312WFEvnLisScope, P00DI5_A315WFEvnType, P00DI5_A314WFEvnLisApp
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   /// <summary>
   /// Static, so the first read of the setting is cached and shared by every instance in the
   /// process.
   /// </summary>
   private static String _GXflowDataStore;

   /// <summary>
   /// Falls back to "Default" when the configuration has no GXflowDataStore key. The constructors
   /// use this value to pick dsDefault.
   /// </summary>
   private String GXflowDataStore
   {
      get
      {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }

   private static String _GXflowDBSchema;

   /// <summary>
   /// An empty string means no schema is configured.
   /// </summary>
   private String GXflowDBSchema
   {
      get
      {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
   }

   private static String _GXFlowDeclareRI;
   /// <summary>
   /// Read once and cached like the other settings, with "" as the fallback.
   /// </summary>
   private String GXFlowDeclareRI 
   {
      get
      {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }

   /// <summary>
   /// Example: schema "wf" gives "wf.", and an empty schema gives "".
   /// </summary>
   private String GXflowDBSchemaPrefix
   {
      get
      {
         if ( GXflowDBSchema != String.Empty )
            return GXflowDBSchema + ".";
         return String.Empty;
      }
   }

   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private short A85WFPrefId ;
   private short A315WFEvnType ;
   private short A306WFEvnTarType ;
   private short A312WFEvnLisScope ;
   private int GX_INS91 ;
   private int A243WFPrcId ;
   private long AV13WFItemId ;
   private long A302WFEvnId ;
   private long AV12WFEvnId ;
   private long A81WFItemId ;
   private String scmdbuf ;
   private String A83WFPrefValue ;
   private String A305WFEvnSource ;
   private String A303WFEvnArg ;
   private String A308WFEvnUser ;
   private String Gx_emsg ;
   private String AV20WFEvnLisPrc ;
   private String A313WFEvnLisArg ;
   private String A314WFEvnLisApp ;
   private DateTime A307WFEvnTime ;
   private IDataStoreProvider pr_default ;
   private short[] P00DI2_A85WFPrefId ;
   private String[] P00DI2_A83WFPrefValue ;
   private long[] P00DI3_A302WFEvnId ;
   private long[] P00DI4_A81WFItemId ;
   private int[] P00DI4_A243WFPrcId ;
   private String[] P00DI5_A313WFEvnLisArg ;
   private short[] P00DI5_A312WFEvnLisScope ;
   private short[] P00DI5_A315WFEvnType ;
   private String[] P00DI5_A314WFEvnLisApp ;
}

public class pwffireunsatcondition__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Array positions are the cursor numbers used by pr_default.execute, getStatus and getResults.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
      ,new ForEachCursor(def[3])
      };
   }

   /// <summary>
   /// Built lazily on first use and shared statically, so every instance reuses the same
   /// definitions.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00DI2;
         prmP00DI2 = new Object[] {
         };
         Object[] prmP00DI3;
         prmP00DI3 = new Object[] {
         new ParDef("WFEvnTime",GXType.DateTime2,10,8) ,
         new ParDef("WFEvnType",GXType.Int16,4,0) ,
         new ParDef("WFEvnSource",GXType.Char,20,0) ,
         new ParDef("WFEvnTarType",GXType.Int16,4,0) ,
         new ParDef("WFEvnArg",GXType.Char,20,0) ,
         new ParDef("WFEvnUser",GXType.Char,20,0)
         };
         Object[] prmP00DI4;
         prmP00DI4 = new Object[] {
         new ParDef("AV13WFItemId",GXType.Int64,10,0)
         };
         Object[] prmP00DI5;
         prmP00DI5 = new Object[] {
         new ParDef("AV20WFEvnLisPrc",GXType.Char,20,0)
         };
         // Has no parameters: the preference id is fixed in the SQL text.
         String cmdBufferP00DI2;
         cmdBufferP00DI2=" SELECT [WFPrefId], [WFPrefValue]" +
         " FROM [WFPreferences]" +
         " WHERE [WFPrefId] = 1094" +
         " ORDER BY [WFPrefId] ";
         // P00DI3 runs the insert and the identity select as one batch. P00DI4 and P00DI5 read
         // WITH (NOLOCK), so they can see rows that are not yet committed.
         def= new CursorDef[] {
             new CursorDef("P00DI2", cmdBufferP00DI2, true, GxErrorMask.GX_NOMASK, false, this,prmP00DI2,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00DI3", "INSERT INTO [WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK,prmP00DI3)
            ,new CursorDef("P00DI4", "SELECT [WFItemId], [WFPrcId] FROM [WFInstances] WITH (NOLOCK) WHERE [WFItemId] = @AV13WFItemId ORDER BY [WFItemId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DI4,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00DI5", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM [WFEventsListeners] WITH (NOLOCK) WHERE ([WFEvnLisPrc] = @AV20WFEvnLisPrc) AND ([WFEvnType] = 20) AND ([WFEvnLisScope] = 1) ORDER BY [WFEvnLisPrc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DI5,100, GxCacheFrequency.OFF ,true,false )
         };
      }
   }

   /// <summary>
   /// Copies the current row into slot 0 of each buffer. Column numbers are 1-based, and cursor 3
   /// reads its two text columns at length 20.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((String[]) buf[1])[0] = rslt.getLongVarchar(2);
               return;
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
            case 2 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 3 :
               ((String[]) buf[0])[0] = rslt.getString(1, 20);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getString(4, 20);
               return;
      }
   }

}

}
