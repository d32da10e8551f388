/*
 * Reports, for one process instance, which restriction detail it has and whether related WFPrcIns
 * rows fall outside that restriction. executePrivate reads the first WFInstPrc row for the id. A
 * non-blank restriction code there sets hasDet and copies the code and value into OUDet. The
 * method then counts WFPrcIns rows for the instance: those whose WFRstCod differs from that code,
 * or all of them when there is no code. That count decides has and hasNoDet. The three cursors are
 * defined in pwfprcinsthasoudetandnodet__default, and each execute variant has to call initialize
 * before executePrivate.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;

namespace GXflow.Programs {
   public class pwfprcinsthasoudetandnodet : GXProcedure
   {
      /// <summary>
      /// The configuration value is cached in a static field on first read. It falls back to
      /// "Default" when the key is missing.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore  = "Default" ;
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema  = "" ;
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI  = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// With schema "wf", table names become wf.[WFInstPrc] and wf.[WFPrcIns]. With no schema they
      /// stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// Standalone constructor that owns its context. Because IsMain is true, cleanup closes the
      /// connections.
      /// </summary>
      public pwfprcinsthasoudetandnodet( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("gxflow_default") ;
      }

      /// <summary>
      /// Shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public pwfprcinsthasoudetandnodet( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// All flags start as false and OUDet starts as an empty restriction. A process id with no
      /// WFInstPrc row therefore ends with hasDet false and OUDet empty.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           out bool aP1_has ,
                           out bool aP2_hasNoDet ,
                           out bool aP3_hasDet ,
                           out SdtWFSDTRestrictions_WFSDTRestriction aP4_OUDet )
      {
         this.A242WFInsPrcId = aP0_WFInsPrcId;
         this.AV9has = false ;
         this.AV12hasNoDet = false ;
         this.AV10hasDet = false ;
         this.AV11OUDet = new SdtWFSDTRestrictions_WFSDTRestriction(context) ;
         initialize();
         executePrivate();
         aP1_has=this.AV9has;
         aP2_hasNoDet=this.AV12hasNoDet;
         aP3_hasDet=this.AV10hasDet;
         aP4_OUDet=this.AV11OUDet;
      }

      /// <summary>
      /// Same work as execute, except the restriction is returned and the three flags come back as
      /// out parameters.
      /// </summary>
      public SdtWFSDTRestrictions_WFSDTRestriction executeUdp( long aP0_WFInsPrcId ,
                                                               out bool aP1_has ,
                                                               out bool aP2_hasNoDet ,
                                                               out bool aP3_hasDet )
      {
         this.A242WFInsPrcId = aP0_WFInsPrcId;
         this.AV9has = false ;
         this.AV12hasNoDet = false ;
         this.AV10hasDet = false ;
         this.AV11OUDet = new SdtWFSDTRestrictions_WFSDTRestriction(context) ;
         initialize();
         executePrivate();
         aP1_has=this.AV9has;
         aP2_hasNoDet=this.AV12hasNoDet;
         aP3_hasDet=this.AV10hasDet;
         aP4_OUDet=this.AV11OUDet;
         return AV11OUDet ;
      }

      /// <summary>
      /// Queues executePrivate on a thread-pool thread, using a new instance that has its own
      /// context. It returns without waiting for the result.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 out bool aP1_has ,
                                 out bool aP2_hasNoDet ,
                                 out bool aP3_hasDet ,
                                 out SdtWFSDTRestrictions_WFSDTRestriction aP4_OUDet )
      {
         pwfprcinsthasoudetandnodet objpwfprcinsthasoudetandnodet;
         objpwfprcinsthasoudetandnodet = new pwfprcinsthasoudetandnodet();
         objpwfprcinsthasoudetandnodet.A242WFInsPrcId = aP0_WFInsPrcId;
         objpwfprcinsthasoudetandnodet.AV9has = false ;
         objpwfprcinsthasoudetandnodet.AV12hasNoDet = false ;
         objpwfprcinsthasoudetandnodet.AV10hasDet = false ;
         objpwfprcinsthasoudetandnodet.AV11OUDet = new SdtWFSDTRestrictions_WFSDTRestriction(context) ;
         objpwfprcinsthasoudetandnodet.context.SetSubmitInitialConfig(context);
         objpwfprcinsthasoudetandnodet.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpwfprcinsthasoudetandnodet));
         aP1_has=this.AV9has;
         aP2_hasNoDet=this.AV12hasNoDet;
         aP3_hasDet=this.AV10hasDet;
         aP4_OUDet=this.AV11OUDet;
      }

      /// <summary>
      /// Pool-thread entry point. It logs any exception to the event log and then throws it again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfprcinsthasoudetandnodet)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw(e);
         }
      }

      protected void executePrivate( )
      {
         // Starts from zero, so the total below is just the result of whichever single count query
         // runs.
         AV8count = 0 ;
         /* Using cursor P00OA2 */
         pr_default.execute(0, new Object[] {A242WFInsPrcId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1013WFInsPrcDetRstCod = P00OA2_A1013WFInsPrcDetRstCod[0] ;
            A1014WFInsPrcDetRstValue = P00OA2_A1014WFInsPrcDetRstValue[0] ;
            // Right-trims the fixed-width code first, so a code made only of spaces counts as no
            // restriction detail.
            AV10hasDet = ! String.IsNullOrEmpty(StringUtil.RTrim( A1013WFInsPrcDetRstCod)) ;
            if ( AV10hasDet )
            {
               AV11OUDet.gxTpr_Code = A1013WFInsPrcDetRstCod ;
               AV11OUDet.gxTpr_Value = A1014WFInsPrcDetRstValue ;
            }
            // Only the first row for the id is used.
            if (true) break;
         }
         pr_default.close(0);
         // Example: instance 42 with code "X", where WFPrcIns holds WFRstCod values X, X and Y.
         // Cursor 1 counts only the Y row, so the count is 1.
         if ( AV10hasDet )
         {
            /* Using cursor P00OA3 */
            pr_default.execute(1, new Object[] {A242WFInsPrcId, AV11OUDet.gxTpr_Code});
            cV8count = P00OA3_AV8count[0] ;
            pr_default.close(1);
            AV8count += cV8count;
         }
         else
         {
            /* Using cursor P00OA4 */
            pr_default.execute(2, new Object[] {A242WFInsPrcId});
            cV8count = P00OA4_AV8count[0] ;
            pr_default.close(2);
            AV8count += cV8count;
         }
         // With a detail, has is always true and hasNoDet shows whether any row differs from the
         // code. In the example above, a count of 1 gives hasNoDet true; if every row were X, the
         // count would be 0 and hasNoDet false.
         if ( AV10hasDet )
         {
            AV9has = true ;
            if ( AV8count > 0 )
            {
               AV12hasNoDet = true ;
            }
            else
            {
               AV12hasNoDet = false ;
            }
         }
         else
         {
            // Without a detail, has just reports whether the instance has any WFPrcIns rows, and
            // hasNoDet stays false.
            if ( AV8count > 0 )
            {
               AV9has = true ;
            }
            else
            {
               AV9has = false ;
            }
         }
         // Runs on every path, so the cursors are released and owned connections are closed before
         // the outputs are copied back.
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

      /// <summary>
      /// Each buffer array holds one element, which the provider fills through getResults. The
      /// order inside each inner array must match the column indexes used there.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00OA2_A242WFInsPrcId = new long[1] ;
         P00OA2_A1013WFInsPrcDetRstCod = new string[] {""} ;
         P00OA2_A1014WFInsPrcDetRstValue = new string[] {""} ;
         A1013WFInsPrcDetRstCod = "" ;
         A1014WFInsPrcDetRstValue = "" ;
         P00OA3_AV8count = new long[1] ;
         P00OA4_AV8count = new long[1] ;
         pr_default = new DataStoreProvider(context, new pwfprcinsthasoudetandnodet__default(),
            new Object[][] {
                new Object[] {
               P00OA2_A242WFInsPrcId, P00OA2_A1013WFInsPrcDetRstCod, P00OA2_A1014WFInsPrcDetRstValue
               }
               , new Object[] {
               P00OA3_AV8count
               }
               , new Object[] {
               P00OA4_AV8count
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private long A242WFInsPrcId ;
      private long AV8count ;
      private long cV8count ;
      private string scmdbuf ;
      private string A1013WFInsPrcDetRstCod ;
      private string A1014WFInsPrcDetRstValue ;
      private bool AV10hasDet ;
      private bool AV9has ;
      private bool AV12hasNoDet ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00OA2_A242WFInsPrcId ;
      private string[] P00OA2_A1013WFInsPrcDetRstCod ;
      private string[] P00OA2_A1014WFInsPrcDetRstValue ;
      private long[] P00OA3_AV8count ;
      private long[] P00OA4_AV8count ;
      private bool aP1_has ;
      private bool aP2_hasNoDet ;
      private bool aP3_hasDet ;
      private SdtWFSDTRestrictions_WFSDTRestriction aP4_OUDet ;
      private SdtWFSDTRestrictions_WFSDTRestriction AV11OUDet ;
   }

   /// <summary>
   /// Defines the three cursors that pwfprcinsthasoudetandnodet uses by index: 0 reads WFInstPrc, 1
   /// counts WFPrcIns rows that differ from a code, and 2 counts all WFPrcIns rows.
   /// </summary>
   public class pwfprcinsthasoudetandnodet__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Created once per process by cursorDefinitions, so the schema prefix captured in the SQL
      /// does not change later.
      /// </summary>
      private static CursorDef[] def;

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore  = "Default" ;
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema  = "" ;
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI  = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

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
      /// Parameter lists give name, SQL type, length and scale. The code parameter is Char(40),
      /// matching the 40-character restriction code.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00OA2;
            prmP00OA2 = new Object[] {
            new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
            };
            Object[] prmP00OA3;
            prmP00OA3 = new Object[] {
            new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV11OUDet__Code",SqlDbType.Char,40,0}
            };
            Object[] prmP00OA4;
            prmP00OA4 = new Object[] {
            new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
            };
            // All three queries use NOLOCK, so SQL Server reads without shared locks and may see
            // uncommitted rows.
            def = new CursorDef[] {
                new CursorDef("P00OA2", "SELECT [WFInsPrcId], [WFInsPrcDetRstCod], [WFInsPrcDetRstValue] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @WFInsPrcId ORDER BY [WFInsPrcId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OA2, 1,0, false, true)
               ,new CursorDef("P00OA3", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK) WHERE ([WFInsPrcId] = @WFInsPrcId) AND ([WFRstCod] <> @AV11OUDet__Code) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OA3, 1,0, true, false)
               ,new CursorDef("P00OA4", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK) WHERE [WFInsPrcId] = @WFInsPrcId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OA4, 1,0, true, false)
            };
         }
      }

      /// <summary>
      /// Cursor 0 fills the id, code and value, with strings of up to 40 characters. Cursors 1 and
      /// 2 each return a single COUNT(*) value, read as a long.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  return;
      }
   }

      /// <summary>
      /// Parameter order follows the SQL: the process id always comes first, and cursor 1 adds the
      /// restriction code second.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
      }
   }

   }

}
