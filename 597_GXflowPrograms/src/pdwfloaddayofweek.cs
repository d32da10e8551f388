/*
 * Fills the DWFDayWeek table with the seven days of the week. Each row holds a day number and the
 * day's name in the language given by the caller's language code. The procedure class works out
 * each row and runs the inserts through a data-store provider. The helper class at the end holds
 * the two parameterised INSERT statements and binds each row's values. The procedure can run on
 * the caller's thread with a shared context, or be queued on the thread pool with its own context.
 * After the inserts, cleanup commits the work and closes connections when the procedure owns them.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Utils ;
namespace GXflow.Programs {
   public class pdwfloaddayofweek : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Reads the setting once from configuration, defaulting to Default when the key is missing,
      /// and caches it in a static field like the other settings here.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            bool isGXflowDataStoreNull = ( _GXflowDataStore == null);
            if (isGXflowDataStoreNull) {
               isGXflowDataStoreNull = !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore);
               if (isGXflowDataStoreNull) {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            bool isGXflowDBSchemaNull = ( _GXflowDBSchema == null);
            if (isGXflowDBSchemaNull) {
               isGXflowDBSchemaNull = !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema);
               if (isGXflowDBSchemaNull) {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            bool isGXFlowDeclareRINull = ( _GXFlowDeclareRI == null);
            if (isGXFlowDeclareRINull) {
               isGXFlowDeclareRINull = !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI);
               if (isGXFlowDeclareRINull) {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      /// <summary>
      /// Standalone entry point. It creates its own context and loads the data stores, and sets
      /// IsMain so that cleanup later closes the connections it opened.
      /// </summary>
      public pdwfloaddayofweek( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry point. It reuses the caller's context and connections, and IsMain is false so
      /// cleanup leaves those connections open for the caller.
      /// </summary>
      public pdwfloaddayofweek( IGxContext context )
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
      /// Synchronous run. initialize must come before executePrivate because it creates pr_default.
      /// The language code is only read, so the ref parameter gets back the same value it passed
      /// in.
      /// </summary>
      public void execute( ref String aP0_WFLngId )
      {
         this.AV9WFLngId = aP0_WFLngId;
         initialize();
         executePrivate();
         aP0_WFLngId=this.AV9WFLngId;
      }

      public String executeUdp( )
      {
         this.AV9WFLngId = aP0_WFLngId;
         initialize();
         executePrivate();
         aP0_WFLngId=this.AV9WFLngId;
         return AV9WFLngId ;
      }

      /// <summary>
      /// Background run. A fresh instance with its own context takes this context's settings
      /// through SetSubmitInitialConfig and is initialized here. Its executePrivate is then queued
      /// on the thread pool, so this method returns without waiting for the inserts or their
      /// errors.
      /// </summary>
      public void executeSubmit( ref String aP0_WFLngId )
      {
         pdwfloaddayofweek objpdwfloaddayofweek;
         objpdwfloaddayofweek = new pdwfloaddayofweek();
         objpdwfloaddayofweek.AV9WFLngId = aP0_WFLngId;
         objpdwfloaddayofweek.context.SetSubmitInitialConfig(context);
         objpdwfloaddayofweek.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpdwfloaddayofweek);
         aP0_WFLngId=this.AV9WFLngId;
      }

      /// <summary>
      /// Thread-pool callback. Any exception from the background run is written to the event log
      /// and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
             ((pdwfloaddayofweek)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
             GeneXus.Utils.GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
             throw e;
         }
      }

      private void executePrivate( )
      {
         /* Start for loop */
         AV8i = 1;
         // Days 1 to 7 of January 2001 span one full week, so the seven passes give each weekday
         // number exactly once. That number becomes the row key.
         while ( AV8i <= 7 )
         {
            A219DWFDayWeekId = (short)(GeneXus.Utils.DateTimeUtil.Dow(context.localUtil.YMDToD( 2001, 1, (int)(AV8i))));
            // The language code is compared in turn with the message texts for spa, eng, ita and
            // por, and the matching text is passed to CDow to name the day. If none matches,
            // A220DWFDayWeekDsc is never assigned and keeps the empty string set by initialize, so
            // every row gets an empty name.
            if ( StringUtil.StrCmp(AV9WFLngId, context.GetMessage( "spa", "")) == 0 )
            {
               A220DWFDayWeekDsc = GeneXus.Utils.DateTimeUtil.CDow(context.localUtil.YMDToD( 2001, 1, (int)(AV8i)), context.GetMessage( "spa", ""));
            }
            else if ( StringUtil.StrCmp(AV9WFLngId, context.GetMessage( "eng", "")) == 0 )
            {
               A220DWFDayWeekDsc = GeneXus.Utils.DateTimeUtil.CDow(context.localUtil.YMDToD( 2001, 1, (int)(AV8i)), context.GetMessage( "eng", ""));
            }
            else if ( StringUtil.StrCmp(AV9WFLngId, context.GetMessage( "ita", "")) == 0 )
            {
               A220DWFDayWeekDsc = GeneXus.Utils.DateTimeUtil.CDow(context.localUtil.YMDToD( 2001, 1, (int)(AV8i)), context.GetMessage( "ita", ""));
            }
            else if ( StringUtil.StrCmp(AV9WFLngId, context.GetMessage( "por", "")) == 0 )
            {
               A220DWFDayWeekDsc = GeneXus.Utils.DateTimeUtil.CDow(context.localUtil.YMDToD( 2001, 1, (int)(AV8i)), context.GetMessage( "por", ""));
            }
            /* Using cursor P00CU2 */
            pr_default.execute(0, new Object[] {A219DWFDayWeekId, A220DWFDayWeekDsc});
            // The cursor is closed right after each row. The DWFDayWeek cache entry is then marked
            // updated even when the insert did not succeed.
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("DWFDayWeek") ;
            // Status 1 means the insert did not take effect. Gx_err and Gx_emsg are overwritten on
            // every pass, so after the loop they reflect only the seventh row.
            if ( pr_default.getStatus(0) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV8i = (short)(AV8i+1);
         }
         // A second seven-day pass with the same key and name computation, inserting through
         // cursor 1 instead of cursor 0.
         AV8i = 1;
         while ( AV8i <= 7 )
         {
            A219DWFDayWeekId = (short)(GeneXus.Utils.DateTimeUtil.Dow(context.localUtil.YMDToD( 2001, 1, (int)(AV8i))));
            if ( StringUtil.StrCmp(AV9WFLngId, context.GetMessage( "spa", "")) == 0 )
            {
               A220DWFDayWeekDsc = GeneXus.Utils.DateTimeUtil.CDow(context.localUtil.YMDToD( 2001, 1, (int)(AV8i)), context.GetMessage( "spa", ""));
            }
            else if ( StringUtil.StrCmp(AV9WFLngId, context.GetMessage( "eng", "")) == 0 )
            {
               A220DWFDayWeekDsc = GeneXus.Utils.DateTimeUtil.CDow(context.localUtil.YMDToD( 2001, 1, (int)(AV8i)), context.GetMessage( "eng", ""));
            }
            else if ( StringUtil.StrCmp(AV9WFLngId, context.GetMessage( "ita", "")) == 0 )
            {
               A220DWFDayWeekDsc = GeneXus.Utils.DateTimeUtil.CDow(context.localUtil.YMDToD( 2001, 1, (int)(AV8i)), context.GetMessage( "ita", ""));
            }
            else if ( StringUtil.StrCmp(AV9WFLngId, context.GetMessage( "por", "")) == 0 )
            {
               A220DWFDayWeekDsc = GeneXus.Utils.DateTimeUtil.CDow(context.localUtil.YMDToD( 2001, 1, (int)(AV8i)), context.GetMessage( "por", ""));
            }
            /* Using cursor P00CU3 */
            pr_default.execute(1, new Object[] {A219DWFDayWeekId, A220DWFDayWeekDsc});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("DWFDayWeek") ;
            if ( pr_default.getStatus(1) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV8i = (short)(AV8i+1);
         }
         // cleanup is reached only when no exception escapes the inserts, so an exception skips
         // the commit.
         cleanup();
      }

      /// <summary>
      /// Commits every data store of the context under this procedure's name. Connections are
      /// closed only when the procedure created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("PDWFLoadDayOfWeek");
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
      /// Resets the day name to empty and creates the provider with one empty result buffer per
      /// cursor, since the inserts return no columns. The two buffers match the two cursor
      /// definitions of the helper.
      /// </summary>
      public override void initialize( )
      {
         A220DWFDayWeekDsc = "";
         Gx_emsg = "";
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pdwfloaddayofweek__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV8i ;
      private short A219DWFDayWeekId ;
      private int GX_INS23 ;
      private String AV9WFLngId ;
      private String A220DWFDayWeekDsc ;
      private String Gx_emsg ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private String aP0_WFLngId ;
      private IDataStoreProvider pr_default ;
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
   }

   /// <summary>
   /// Supplies the two INSERT cursors over DWFDayWeek and binds each row's key and name. It reads
   /// the same configuration keys as the procedure, but each class keeps its own static cache.
   /// </summary>
   public class pdwfloaddayofweek__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private String GXflowDataStore
      {
         get {
            bool isGXflowDataStoreNull = ( _GXflowDataStore == null);
            if (isGXflowDataStoreNull) {
               isGXflowDataStoreNull = !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore);
               if (isGXflowDataStoreNull) {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            bool isGXflowDBSchemaNull = ( _GXflowDBSchema == null);
            if (isGXflowDBSchemaNull) {
               isGXflowDBSchemaNull = !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema);
               if (isGXflowDBSchemaNull) {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            bool isGXFlowDeclareRINull = ( _GXFlowDeclareRI == null);
            if (isGXFlowDeclareRINull) {
               isGXFlowDeclareRINull = !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI);
               if (isGXFlowDeclareRINull) {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
         cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]);
         return cursors ;
      }

      /// <summary>
      /// Both statements take a SmallInt key and a Char name of length 10, bound by position to the
      /// two placeholders. The definitions are built once and shared through the static def field.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CU2;
            prmP00CU2 = new Object[] {
            new Object[] {"DWFDayWeekId",DB2Type.SmallInt,1,0} ,
            new Object[] {"DWFDayWeekDsc",DB2Type.Char,10,0}
            } ;
            Object[] prmP00CU3;
            prmP00CU3 = new Object[] {
            new Object[] {"DWFDayWeekId",DB2Type.SmallInt,1,0} ,
            new Object[] {"DWFDayWeekDsc",DB2Type.Char,10,0}
            } ;
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00CU2", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFDayWeek(DWFDayWeekId, DWFDayWeekDsc) VALUES(?, ?)", GxErrorMask.GX_NOMASK, prmP00CU2)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00CU3", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFDayWeek(DWFDayWeekId, DWFDayWeekDsc) VALUES(?, ?)", GxErrorMask.GX_NOMASK, prmP00CU3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // parms holds the values passed to pr_default.execute, in order: the day number as short,
         // then the day name as String. A value of any other type would fail these casts.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  break;
         }
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
   }

}
