/*
 * Counts workflow process instances for a date range and returns the opened, closed and aborted
 * totals in one SdtWFSDTProcessActivity. The caller passes a process GUID and a from/to pair to
 * execute, which stores them in fields, calls initialize to set up result buffers and the
 * data-store provider, and then runs ExecutePrivate. ExecutePrivate runs three single-row COUNT
 * cursors in turn. The pwfstprocessactivity__default helper builds each cursor's SQL at run time,
 * adding the process filter only when a GUID is given, and copies each count into the long[]
 * buffers the procedure reads. Schema and data-store names come from configuration and are cached
 * in static fields.
 */
namespace GXflow.Programs {
   using GeneXus;
   using System;
   using System.Text;
   using System.Xml.Serialization;
   using System.Web.Services;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GxClasses.Helpers;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Reorg;
   public class ProcessActivityProcedure : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads data stores and sets IsMain, so cleanup
      /// later closes the connections this instance opened.
      /// </summary>
      public ProcessActivityProcedure( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false leaves closing its connections
      /// to the caller.
      /// </summary>
      public ProcessActivityProcedure( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Synchronous run. Fields must be set before initialize and ExecutePrivate because the
      /// cursors read them as parameters. The out value is the same object ExecutePrivate fills in.
      /// </summary>
      public void execute( string aP0_processGUID ,
                           DateTime aP1_from ,
                           DateTime aP2_parmTo ,
                           out SdtWFSDTProcessActivity aP3_processActivity )
      {
         this.AV16processGUID = aP0_processGUID;
         this.AV10from = aP1_from;
         this.AV15parmTo = aP2_parmTo;
         this.AV12processActivity = new SdtWFSDTProcessActivity(context) ;
         initialize();
         ExecutePrivate();
         aP3_processActivity=this.AV12processActivity;
      }

      /// <summary>
      /// The out argument goes into the aP3_processActivity field only to satisfy the signature;
      /// the method returns AV12processActivity, which holds the same object.
      /// </summary>
      public SdtWFSDTProcessActivity executeUdp( string aP0_processGUID ,
                                                 DateTime aP1_from ,
                                                 DateTime aP2_parmTo )
      {
         execute(aP0_processGUID, aP1_from, aP2_parmTo, out aP3_processActivity);
         return AV12processActivity ;
      }

      /// <summary>
      /// Stores the inputs like execute but hands control to SubmitImpl from the base class instead
      /// of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_processGUID ,
                                 DateTime aP1_from ,
                                 DateTime aP2_parmTo ,
                                 out SdtWFSDTProcessActivity aP3_processActivity )
      {
         this.AV16processGUID = aP0_processGUID;
         this.AV10from = aP1_from;
         this.AV15parmTo = aP2_parmTo;
         this.AV12processActivity = new SdtWFSDTProcessActivity(context) ;
         SubmitImpl();
         aP3_processActivity=this.AV12processActivity;
      }

      /// <summary>
      /// Computes the exclusive upper bound, then runs cursors 0, 1 and 2 in that order. For each,
      /// dynParam supplies the values the dynamic SQL builder needs, and execute binds from, to and
      /// GUID in the same order as the ParDef lists.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Moves the end to midnight of the following day so that all of the last day is included
         // under the "< @AV14to" filter. For example, day D at 14:30 becomes day D+1 at 00:00, so
         // a row stamped D at 23:59 still counts.
         AV14to = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV15parmTo, 1) ) ;
         AV11opened = 0;
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV16processGUID ,
                                              A559WFPrcUID ,
                                              AV10from } ,
                                              new int[]{
                                              10, 8
                                              }
         });
         /* Using cursor P00MJ2 */
         pr_default.execute(0, new Object[] {AV10from, AV14to, AV16processGUID});
         // COUNT(*) returns one row, so getResults writes the value into element 0 of the buffer.
         // The total is that count, since the accumulator was just reset to zero.
         cV11opened = P00MJ2_AV11opened[0];
         // Each cursor is closed before the next one is prepared, so only one is open at a time.
         pr_default.close(0);
         AV11opened = (long)(AV11opened+cV11opened);
         AV9closed = 0;
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV16processGUID ,
                                              A559WFPrcUID ,
                                              AV10from } ,
                                              new int[]{
                                              10, 8
                                              }
         });
         /* Using cursor P00MJ3 */
         pr_default.execute(1, new Object[] {AV10from, AV14to, AV16processGUID});
         // Closed count: instances whose end time falls in the range and whose status is anything
         // but 'B'.
         cV9closed = P00MJ3_AV9closed[0];
         pr_default.close(1);
         AV9closed = (long)(AV9closed+cV9closed);
         AV8aborted = 0;
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV16processGUID ,
                                              A559WFPrcUID ,
                                              AV10from } ,
                                              new int[]{
                                              10, 8
                                              }
         });
         /* Using cursor P00MJ4 */
         pr_default.execute(2, new Object[] {AV10from, AV14to, AV16processGUID});
         // Aborted count: instances whose end time falls in the range and whose status is 'B'.
         // Together with the closed count it covers every instance that ended in the range.
         cV8aborted = P00MJ4_AV8aborted[0];
         pr_default.close(2);
         AV8aborted = (long)(AV8aborted+cV8aborted);
         // The result object is filled only after all three counts succeed. Opened is keyed on
         // start time, so one instance can appear in both opened and closed/aborted.
         AV12processActivity.gxTpr_Opened = AV11opened;
         AV12processActivity.gxTpr_Closed = AV9closed;
         AV12processActivity.gxTpr_Aborted = AV8aborted;
         cleanup();
      }

      /// <summary>
      /// Closes cursors first. Connections are closed only when this instance owns the context
      /// (IsMain), so a nested call does not close the caller's connections.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates one-element long arrays as result buffers. Their order in the provider's array
      /// matches cursor indices 0–2, and getResults writes into buf[0] of each. The provider must
      /// exist before ExecutePrivate uses pr_default.
      /// </summary>
      public override void initialize( )
      {
         AV12processActivity = new SdtWFSDTProcessActivity(context) ;
         AV14to = (DateTime)(DateTime.MinValue);
         A559WFPrcUID = "";
         P00MJ2_AV11opened = new long[1] ;
         P00MJ3_AV9closed = new long[1] ;
         P00MJ4_AV8aborted = new long[1] ;
         pr_default = new DataStoreProvider(context, new pwfstprocessactivity__default(),
            new Object[][] {
                new Object[] {
               P00MJ2_AV11opened
               }
               , new Object[] {
               P00MJ3_AV9closed
               }
               , new Object[] {
               P00MJ4_AV8aborted
               }
            }
         );
      }

      /// <summary>
      /// Lazily reads the data-store name from configuration and falls back to "Default". The
      /// static backing field means the value is read once and then shared by all instances.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name from configuration, or an empty string when it is not set. It is cached
      /// statically like the data-store name.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Gives the prefix put before table names in the SQL: a schema "wf" gives "wf.", and an
      /// empty schema gives no prefix, so tables resolve to the connection's default schema.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Each AV* total is paired with a cV* value that holds the raw count read from its cursor
      /// buffer.
      /// </summary>
      private long AV11opened ;
      private long cV11opened ;
      private long AV9closed ;
      private long cV9closed ;
      private long AV8aborted ;
      private long cV8aborted ;
      private string AV16processGUID ;
      private string A559WFPrcUID ;
      private DateTime AV10from ;
      private DateTime AV14to ;
      private DateTime AV15parmTo ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTProcessActivity AV12processActivity ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers shared with the provider; getResults writes each cursor's COUNT(*)
      /// into index 0.
      /// </summary>
      private long[] P00MJ2_AV11opened ;
      private long[] P00MJ3_AV9closed ;
      private long[] P00MJ4_AV8aborted ;
      private SdtWFSDTProcessActivity aP3_processActivity ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Data-store helper that supplies cursor definitions, the SQL built at run time and result
   /// mapping for the three count cursors. Cursor indices 0, 1 and 2 match P00MJ2, P00MJ3 and
   /// P00MJ4 throughout.
   /// </summary>
   public class pwfstprocessactivity__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// The provider uses this name to pick the data store. It comes from the same configuration
      /// key as the procedure's dsDefault, so both use the same store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the opened-instances query. It joins instances to their process definition with
      /// NOLOCK hints, so rows are read without shared locks and uncommitted changes may be
      /// counted. Returns the SQL text and a three-slot short array that lines up with the three
      /// ParDef entries.
      /// </summary>
      protected Object[] conditional_P00MJ2( IGxContext context ,
                                             string AV16processGUID ,
                                             string A559WFPrcUID ,
                                             DateTime AV10from )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[3] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId])";
         AddWhere(sWhereString, "(T1.[WFInsPrcInit] >= @AV10from)");
         // The upper bound is exclusive; ExecutePrivate has already moved it to the next midnight.
         AddWhere(sWhereString, "(T1.[WFInsPrcInit] < ( @AV14to))");
         // A GUID that is empty or only spaces adds no process filter, so instances of every
         // process are counted.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16processGUID)) )
         {
            AddWhere(sWhereString, "(T2.[WFPrcUID] = @AV16processGUID)");
         }
         else
         {
            // With no GUID filter, slot 2 (the @AV16processGUID parameter) is flagged, because
            // that placeholder is absent from the SQL.
            GXv_int1[2] = 1;
         }
         // sWhereString is appended after the FROM clause. AddWhere always receives at least the
         // two date conditions, so the query always has a WHERE part.
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Same as the opened query, but filters on end time and excludes status 'B'.
      /// </summary>
      protected Object[] conditional_P00MJ3( IGxContext context ,
                                             string AV16processGUID ,
                                             string A559WFPrcUID ,
                                             DateTime AV10from )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[3] ;
         Object[] GXv_Object4 = new Object[2] ;
         scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId])";
         AddWhere(sWhereString, "(T1.[WFInsPrcEnd] >= @AV10from)");
         AddWhere(sWhereString, "(T1.[WFInsPrcEnd] < ( @AV14to))");
         AddWhere(sWhereString, "(T1.[WFInsPrcSta] <> 'B')");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16processGUID)) )
         {
            AddWhere(sWhereString, "(T2.[WFPrcUID] = @AV16processGUID)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Same as the closed query, but keeps only status 'B'.
      /// </summary>
      protected Object[] conditional_P00MJ4( IGxContext context ,
                                             string AV16processGUID ,
                                             string A559WFPrcUID ,
                                             DateTime AV10from )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int5 = new short[3] ;
         Object[] GXv_Object6 = new Object[2] ;
         scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId])";
         AddWhere(sWhereString, "(T1.[WFInsPrcEnd] >= @AV10from)");
         AddWhere(sWhereString, "(T1.[WFInsPrcEnd] < ( @AV14to))");
         AddWhere(sWhereString, "(T1.[WFInsPrcSta] = 'B')");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16processGUID)) )
         {
            AddWhere(sWhereString, "(T2.[WFPrcUID] = @AV16processGUID)");
         }
         else
         {
            GXv_int5[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// Maps a cursor index to its SQL builder, casting the dynParam values in the order GUID,
      /// process UID, from date. Unknown indices fall back to the base implementation.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00MJ2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] );
               case 1 :
                     return conditional_P00MJ3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] );
               case 2 :
                     return conditional_P00MJ4(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns one ForEachCursor per definition, in index order, so positions 0–2 line up with
      /// the procedure's calls and result buffers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once per process and shared by all helper instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Each of the three cursors declares the same parameters in the order from, to, GUID,
         // matching the arrays passed to execute. The GUID is 40 characters.
         if ( def == null )
         {
            Object[] prmP00MJ2;
            prmP00MJ2 = new Object[] {
            new ParDef("@AV10from",GXType.DateTime,8,5) ,
            new ParDef("@AV14to",GXType.DateTime,8,5) ,
            new ParDef("@AV16processGUID",GXType.Char,40,0)
            };
            Object[] prmP00MJ3;
            prmP00MJ3 = new Object[] {
            new ParDef("@AV10from",GXType.DateTime,8,5) ,
            new ParDef("@AV14to",GXType.DateTime,8,5) ,
            new ParDef("@AV16processGUID",GXType.Char,40,0)
            };
            Object[] prmP00MJ4;
            prmP00MJ4 = new Object[] {
            new ParDef("@AV10from",GXType.DateTime,8,5) ,
            new ParDef("@AV14to",GXType.DateTime,8,5) ,
            new ParDef("@AV16processGUID",GXType.Char,40,0)
            };
            // The statement text given here is the placeholder "scmdbuf"; the SQL actually run is
            // the string built by the conditional_ methods.
            def= new CursorDef[] {
                new CursorDef("P00MJ2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREFRESHFAILED, false, this,prmP00MJ2, 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00MJ3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREFRESHFAILED, false, this,prmP00MJ3, 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00MJ4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREFRESHFAILED, false, this,prmP00MJ4, 1,GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Each cursor returns a single COUNT column, so every case reads column 1 as a long into the
      /// first element of the caller's buffer.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>
      /// Explicit interface implementation that only delegates binding to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
