/*
 * Defines a procedure that deletes a restriction, given as a code plus an optional value, from a
 * workflow process instance, and the SQL it runs. Besides the delete, the statements read the
 * instance's status, look up the restriction and its value, update the instance's detail
 * restriction columns, and recount the instance's rows in WFPrcIns into WFInsPrcRstCount. The
 * entry points copy their arguments into fields, and initialize must run before any statement so
 * the data store provider has its row buffers. The helper class turns each fetched row into those
 * one-element buffers, and S111 logs and raises any nonzero error code. Configuration values and
 * the SQL definitions sit in static fields, so every instance in the process shares them.
 */
using System;
using System.Diagnostics;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;
using System.Xml.Serialization;
using GeneXus.Services;
namespace GXflow.Programs {
   public partial class pwfintdelrstprc : GXProcedure
   {
      /// <summary>
      /// Lazily reads the data store name from configuration and falls back to "Default"; the
      /// static backing field means the lookup runs at most once while it stays non-null.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      
      private static string _GXflowDataStore=null;
      /// <summary>
      /// Schema name from configuration, or empty when none is configured, so table names are left
      /// unqualified.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      
      private static string _GXflowDBSchema=null;
      /// <summary>
      /// Read from configuration like the other settings and defaulting to an empty string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      
      private static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Turns the schema into a prefix for table names, e.g. schema "wf" gives "wf.", so
      /// "[WFInstPrc]" becomes "wf.[WFInstPrc]"; an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone use: builds its own context and loads its data stores, and IsMain = true lets
      /// cleanup close the connections this instance opened.
      /// </summary>
      public pwfintdelrstprc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use: borrows the caller's context, and IsMain = false keeps cleanup from closing
      /// connections the caller still owns.
      /// </summary>
      public pwfintdelrstprc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Main entry point: stores the arguments, resets the error to 0, builds the provider in
      /// initialize, then runs the body and hands back whatever error code the body left in
      /// AV11WFError.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           String aP1_WFRstCod ,
                           String aP2_WFRstValue ,
                           short aP3_rebuild ,
                           out short aP4_WFError )
      {
         this.AV12WFInsPrcId = aP0_WFInsPrcId;
         this.AV16WFRstCod = aP1_WFRstCod;
         this.AV17WFRstValue = aP2_WFRstValue;
         this.AV20rebuild = aP3_rebuild;
         this.AV11WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP4_WFError=this.AV11WFError;
      }

      /// <summary>
      /// Function-style wrapper around execute; it passes the aP4_WFError field as the out target
      /// and returns AV11WFError, which holds the same value.
      /// </summary>
      public short executeUdp( long aP0_WFInsPrcId ,
                               String aP1_WFRstCod ,
                               String aP2_WFRstValue ,
                               short aP3_rebuild )
      {
         execute(aP0_WFInsPrcId, aP1_WFRstCod, aP2_WFRstValue, aP3_rebuild, out aP4_WFError);
         return AV11WFError ;
      }

      /// <summary>
      /// Same argument handling as execute, but the run goes through SubmitImpl rather than calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 String aP1_WFRstCod ,
                                 String aP2_WFRstValue ,
                                 short aP3_rebuild ,
                                 out short aP4_WFError )
      {
         this.AV12WFInsPrcId = aP0_WFInsPrcId;
         this.AV16WFRstCod = aP1_WFRstCod;
         this.AV17WFRstValue = aP2_WFRstValue;
         this.AV20rebuild = aP3_rebuild;
         this.AV11WFError = 0 ;
         SubmitImpl();
         aP4_WFError=this.AV11WFError;
      }

      /// <summary>
      /// Reports the current error code: logs it at debug level as trimmed text, e.g. code 5
      /// becomes "error: 5", then fires the error event with that code. returnInSub ends as true,
      /// which tells the caller to stop.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11WFError), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
         new pwffireerrorevent(context ).execute(  "Workflow Process Manager",  3,  AV11WFError,  "") ;
         returnInSub = true;
      }

      /// <summary>
      /// Closes this procedure's statements first, then the connections only when this instance
      /// created the context, and finally ends the run.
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
      /// Each buffer is a one-element array that the provider fills in place for each fetched row,
      /// so the arrays must exist before the DataStoreProvider below is built from them.
      /// </summary>
      public override void initialize( )
      {
         AV22Pgmname = "";
         P00FX2_A242WFInsPrcId = new long[1] ;
         P00FX2_A261WFInsPrcOSta = new short[1] ;
         P00FX2_A247WFInsPrcSta = new String[] {""} ;
         A247WFInsPrcSta = "";
         AV13WFInsPrcSta = "";
         P00FX3_A442WFRstCod = new String[] {""} ;
         P00FX3_A1015WFRstDet = new short[1] ;
         A442WFRstCod = "";
         P00FX4_A443WFRstValue = new String[] {""} ;
         P00FX4_A442WFRstCod = new String[] {""} ;
         A443WFRstValue = "";
         P00FX6_A242WFInsPrcId = new long[1] ;
         P00FX6_A1014WFInsPrcDetRstValue = new String[] {""} ;
         P00FX6_A1013WFInsPrcDetRstCod = new String[] {""} ;
         A1014WFInsPrcDetRstValue = "";
         A1013WFInsPrcDetRstCod = "";
         P00FX9_A242WFInsPrcId = new long[1] ;
         P00FX9_A1016WFInsPrcRstCount = new long[1] ;
         P00FX9_A1017WFInsPrcRstCountAux = new long[1] ;
         P00FX9_n1017WFInsPrcRstCountAux = new bool[] {false} ;
         // The outer array lines up by position with the statement list in getCursors: entries 3,
         // 5 and 7 are the UPDATE and DELETE statements, which return no columns, so their buffers
         // are empty.
         pr_default = new DataStoreProvider(context, new pwfintdelrstprc__default(),
            new Object[][] {
                new Object[] {
               P00FX2_A242WFInsPrcId, P00FX2_A261WFInsPrcOSta, P00FX2_A247WFInsPrcSta
               }
               , new Object[] {
               P00FX3_A442WFRstCod, P00FX3_A1015WFRstDet
               }
               , new Object[] {
               P00FX4_A443WFRstValue, P00FX4_A442WFRstCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00FX6_A242WFInsPrcId, P00FX6_A1014WFInsPrcDetRstValue, P00FX6_A1013WFInsPrcDetRstCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00FX9_A242WFInsPrcId, P00FX9_A1016WFInsPrcRstCount, P00FX9_A1017WFInsPrcRstCountAux, P00FX9_n1017WFInsPrcRstCountAux
               }
               , new Object[] {
               }
            }
         );
         AV22Pgmname = "PWFIntDelRstPrc";
         AV22Pgmname = "PWFIntDelRstPrc";
      }

      /// <summary>
      /// AV fields hold the arguments and working values; A fields hold column values of the
      /// current row, and n1017WFInsPrcRstCountAux flags whether that column was null.
      /// </summary>
      private short AV20rebuild ;
      private short AV11WFError ;
      private short AV23GXLvl5 ;
      private short A261WFInsPrcOSta ;
      private short AV24GXLvl20 ;
      private short A1015WFRstDet ;
      private short AV21WFRstDet ;
      private short AV25GXLvl32 ;
      private short AV26GXLvl43 ;
      private long AV12WFInsPrcId ;
      private long A242WFInsPrcId ;
      private long A1016WFInsPrcRstCount ;
      private long A1017WFInsPrcRstCountAux ;
      private String AV22Pgmname ;
      private String A247WFInsPrcSta ;
      private String AV13WFInsPrcSta ;
      private bool returnInSub ;
      private bool n1017WFInsPrcRstCountAux ;
      private String AV16WFRstCod ;
      private String AV17WFRstValue ;
      private String A442WFRstCod ;
      private String A443WFRstValue ;
      private String A1014WFInsPrcDetRstValue ;
      private String A1013WFInsPrcDetRstCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers registered with pr_default: getResults overwrites element 0 of each on every
      /// fetched row.
      /// </summary>
      private long[] P00FX2_A242WFInsPrcId ;
      private short[] P00FX2_A261WFInsPrcOSta ;
      private String[] P00FX2_A247WFInsPrcSta ;
      private String[] P00FX3_A442WFRstCod ;
      private short[] P00FX3_A1015WFRstDet ;
      private String[] P00FX4_A443WFRstValue ;
      private String[] P00FX4_A442WFRstCod ;
      private long[] P00FX6_A242WFInsPrcId ;
      private String[] P00FX6_A1014WFInsPrcDetRstValue ;
      private String[] P00FX6_A1013WFInsPrcDetRstCod ;
      private long[] P00FX9_A242WFInsPrcId ;
      private long[] P00FX9_A1016WFInsPrcRstCount ;
      private long[] P00FX9_A1017WFInsPrcRstCountAux ;
      private bool[] P00FX9_n1017WFInsPrcRstCountAux ;
      /// <summary>
      /// Only the out target that executeUdp passes to execute; its value is not read back.
      /// </summary>
      private short aP4_WFError ;
   }

   /// <summary>
   /// Supplies the SQL statements, parameters and row mapping that pr_default uses for this
   /// procedure, against the data store named by configuration.
   /// </summary>
   public class pwfintdelrstprc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Same lazy configuration lookups as in the procedure class, but with separate static
      /// caches.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDataStore=null;

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema=null;

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI=null;

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Tells the provider which configured data store runs these statements.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The order here fixes each statement's index: the procedure's buffer list and the cases in
      /// getResults both rely on it, so reordering one without the others breaks the mapping.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
       };
    }

    /// <summary>
    /// Built once per process by the first cursorDefinitions call, so the schema prefix at that
    /// moment is baked into every SQL string afterwards.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Parameter arrays list their parameters in the order they are bound; the SQL refers to them
    /// by name.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00FX2;
          prmP00FX2 = new Object[] {
          new ParDef("@AV12WFInsPrcId",GXType.Int64,10,0)
         };
          Object[] prmP00FX3;
          prmP00FX3 = new Object[] {
          new ParDef("@AV16WFRstCod",GXType.VarChar,50,0)
         };
          Object[] prmP00FX4;
          prmP00FX4 = new Object[] {
          new ParDef("@AV16WFRstCod",GXType.VarChar,50,0) ,
          new ParDef("@AV17WFRstValue",GXType.VarChar,50,0)
         };
          // The delete takes the value twice in its SQL but declares it once here.
          Object[] prmP00FX5;
          prmP00FX5 = new Object[] {
          new ParDef("@AV12WFInsPrcId",GXType.Int64,10,0) ,
          new ParDef("@AV16WFRstCod",GXType.VarChar,50,0) ,
          new ParDef("@AV17WFRstValue",GXType.VarChar,50,0)
         };
          Object[] prmP00FX6;
          prmP00FX6 = new Object[] {
          new ParDef("@AV12WFInsPrcId",GXType.Int64,10,0)
         };
          Object[] prmP00FX7;
          prmP00FX7 = new Object[] {
          new ParDef("@WFInsPrcDetRstValue",GXType.VarChar,50,0) ,
          new ParDef("@WFInsPrcDetRstCod",GXType.VarChar,50,0) ,
          new ParDef("@WFInsPrcId",GXType.Int64,10,0)
         };
          Object[] prmP00FX9;
          prmP00FX9 = new Object[] {
          new ParDef("@AV12WFInsPrcId",GXType.Int64,10,0)
         };
          Object[] prmP00FX10;
          prmP00FX10 = new Object[] {
          new ParDef("@WFInsPrcRstCount",GXType.Int64,10,0) ,
          new ParDef("@WFInsPrcId",GXType.Int64,10,0)
         };
          // NOLOCK reads don't wait on other writers. UPDLOCK on the instance row holds it until
          // the matching UPDATE that follows, and restriction lookups use TIME_TO_TIME caching
          // while instance reads use OFF.
          def= new CursorDef[] {
              new CursorDef("P00FX2", "SELECT [WFInsPrcId], [WFInsPrcOSta], [WFInsPrcSta] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV12WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX2,1, GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P00FX3", "SELECT [WFRstCod], [WFRstDet] FROM " + GXflowDBSchemaPrefix + "[WFRestrictions] WITH (NOLOCK) WHERE [WFRstCod] = @AV16WFRstCod ORDER BY [WFRstCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX3,1, GxCacheFrequency.TIME_TO_TIME,false,true )
             ,new CursorDef("P00FX4", "SELECT [WFRstValue], [WFRstCod] FROM " + GXflowDBSchemaPrefix + "[WFRestr1] WITH (NOLOCK) WHERE [WFRstCod] = @AV16WFRstCod and [WFRstValue] = @AV17WFRstValue ORDER BY [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX4,1, GxCacheFrequency.TIME_TO_TIME,false,true )
             ,new CursorDef("P00FX5", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFPrcIns]  WHERE ([WFInsPrcId] = @AV12WFInsPrcId and [WFRstCod] = @AV16WFRstCod) AND ([WFRstValue] = @AV17WFRstValue or ( (@AV17WFRstValue = '')))", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX5)
             ,new CursorDef("P00FX6", "SELECT [WFInsPrcId], [WFInsPrcDetRstValue], [WFInsPrcDetRstCod] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV12WFInsPrcId ORDER BY [WFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX6,1, GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P00FX7", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcDetRstValue]=@WFInsPrcDetRstValue, [WFInsPrcDetRstCod]=@WFInsPrcDetRstCod  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX7)
             ,new CursorDef("P00FX9", "SELECT T1.[WFInsPrcId], T1.[WFInsPrcRstCount], COALESCE( T2.[WFInsPrcRstCountAux], 0) AS WFInsPrcRstCountAux FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (UPDLOCK) LEFT JOIN (SELECT COUNT(*) AS WFInsPrcRstCountAux, [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK) GROUP BY [WFInsPrcId] ) T2 ON T2.[WFInsPrcId] = T1.[WFInsPrcId]) WHERE T1.[WFInsPrcId] = @AV12WFInsPrcId ORDER BY T1.[WFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX9,1, GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P00FX10", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcRstCount]=@WFInsPrcRstCount  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX10)
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns into the buffers registered for that statement, by column
    /// position. Cases 3, 5 and 7 are the UPDATE and DELETE statements, which return no rows, so
    /// they are absent.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Instance id, one short status and a one-character status string.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                return;
             // Restriction code and its WFRstDet value.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             // Value then code, matching the SELECT column order.
             case 2 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             // Instance id plus its current detail restriction value and code.
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                return;
             // Stored count, then the live row count from WFPrcIns. COALESCE returns 0 when the
             // instance has no rows there, e.g. 3 rows give 3 and none give 0; the null flag is
             // recorded for that column too.
             case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
