/*
 * Finds the user code and role code of a work item for a given process instance, task and
 * multi-instance index. execute stores the inputs, and initialize creates single-element result
 * buffers and a DataStoreProvider tied to pwflstusract__default. ExecutePrivate then opens cursor
 * 0, copies the first row's user and role into the outputs and closes the cursor. When no row
 * matches, the outputs keep the defaults "N/A" and -1. pwflstusract__default holds the one SQL
 * statement, its three parameters and the mapping from result columns to the buffers, by position.
 */
using GeneXus.Utils;
using GeneXus.Cache;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
namespace GXflow.Programs
{
   public class pwflstusract : GXProcedure
   {
      /// <summary>
      /// These static caches are shared across instances. Null means the key is unread, and a
      /// missing key falls back to its default, so Config is consulted only until a value is set.
      /// </summary>
      static string _GXflowDataStore ;
      static string _GXflowDBSchema ;
      static string _GXFlowDeclareRI ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// For example, schema "wf" yields "wf.[WFWrkItems]" in the query, and an empty schema leaves
      /// the table name unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// This standalone constructor creates a context, loads the data stores and resolves "GAM"
      /// together with the configured GXflowDataStore ("Default" unless configured). IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public pwflstusract( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// This constructor shares the caller's context and resolves the same data stores; IsMain is
      /// false, so the caller's connections stay open.
      /// </summary>
      public pwflstusract( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because it creates the buffers and pr_default
      /// that the cursor fills.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           short aP1_WFTaskCod ,
                           short aP2_WFItemMIIndex ,
                           out int aP3_WFRolCod ,
                           out string aP4_WFUsrCod )
      {
         this.AV8WFInsPrcId = aP0_WFInsPrcId;
         this.AV11WFTaskCod = aP1_WFTaskCod;
         this.AV13WFItemMIIndex = aP2_WFItemMIIndex;
         this.AV10WFRolCod = 0 ;
         this.AV12WFUsrCod = "" ;
         initialize();
         ExecutePrivate();
         aP3_WFRolCod=this.AV10WFRolCod;
         aP4_WFUsrCod=this.AV12WFUsrCod;
      }

      /// <summary>
      /// Returns the user code and hands back the role through the out parameter; the aP4_WFUsrCod
      /// field is only a throwaway out target.
      /// </summary>
      public string executeUdp( long aP0_WFInsPrcId ,
                                short aP1_WFTaskCod ,
                                short aP2_WFItemMIIndex ,
                                out int aP3_WFRolCod )
      {
         execute(aP0_WFInsPrcId, aP1_WFTaskCod, aP2_WFItemMIIndex, out aP3_WFRolCod, out aP4_WFUsrCod);
         return AV12WFUsrCod ;
      }

      /// <summary>
      /// Inputs and outputs are set just as in execute; the results are read from the fields after
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 short aP1_WFTaskCod ,
                                 short aP2_WFItemMIIndex ,
                                 out int aP3_WFRolCod ,
                                 out string aP4_WFUsrCod )
      {
         this.AV8WFInsPrcId = aP0_WFInsPrcId;
         this.AV11WFTaskCod = aP1_WFTaskCod;
         this.AV13WFItemMIIndex = aP2_WFItemMIIndex;
         this.AV10WFRolCod = 0 ;
         this.AV12WFUsrCod = "" ;
         SubmitImpl();
         aP3_WFRolCod=this.AV10WFRolCod;
         aP4_WFUsrCod=this.AV12WFUsrCod;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         AV12WFUsrCod = "N/A" ;
         // These defaults survive only when no row is fetched. The query excludes 'N/A' users, so
         // "N/A" in the output always means no match.
         AV10WFRolCod = -1 ;
         /* Using cursor P00EI2 */
         pr_default.execute(0, new Object[] {AV8WFInsPrcId, AV11WFTaskCod, AV13WFItemMIIndex});
         // The body runs only while the cursor status is not 101, the status that ends the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults overwrites element 0 of each P00EI2 array for the current row, so index 0
            // is always the fetched row.
            A342WFItemMIIndex = P00EI2_A342WFItemMIIndex[0] ;
            n342WFItemMIIndex = P00EI2_n342WFItemMIIndex[0] ;
            A258WFItemStsAct = P00EI2_A258WFItemStsAct[0] ;
            A249WFItemUsrCod = P00EI2_A249WFItemUsrCod[0] ;
            // The null flag is copied but not checked, so AV12WFUsrCod takes whatever getVarchar
            // returned for a null user column.
            n249WFItemUsrCod = P00EI2_n249WFItemUsrCod[0] ;
            A241WFTaskCod = P00EI2_A241WFTaskCod[0] ;
            A242WFInsPrcId = P00EI2_A242WFInsPrcId[0] ;
            A250WFItemRolCod = P00EI2_A250WFItemRolCod[0] ;
            A81WFItemId = P00EI2_A81WFItemId[0] ;
            AV12WFUsrCod = A249WFItemUsrCod;
            AV10WFRolCod = A250WFItemRolCod;
            // The loop exits after the first row; the query's TOP 1 already limits the result to
            // at most one row.
            if (true) break;
         }
         // The cursor is closed before cleanup, which then closes the remaining cursors and, when
         // IsMain is set, the connections.
         pr_default.close(0);
         cleanup();
      }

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
         AV12WFUsrCod = "" ;
         // The position of each array in the Object[] below sets its buf index in getResults (0 to
         // 8), so both lists must stay in the same order.
         P00EI2_A342WFItemMIIndex = new short[1] ;
         P00EI2_n342WFItemMIIndex = new bool[] {false} ;
         P00EI2_A258WFItemStsAct = new short[1] ;
         P00EI2_A249WFItemUsrCod = new string[] {""} ;
         P00EI2_n249WFItemUsrCod = new bool[] {false} ;
         P00EI2_A241WFTaskCod = new short[1] ;
         P00EI2_A242WFInsPrcId = new long[1] ;
         P00EI2_A250WFItemRolCod = new int[1] ;
         P00EI2_A81WFItemId = new long[1] ;
         A249WFItemUsrCod = "" ;
         // Cursor number 0 used in ExecutePrivate refers to def[0] in the helper and to the first
         // buffer group here.
         pr_default = new DataStoreProvider(context, new pwflstusract__default(),
            new Object[][] {
                new Object[] {
               P00EI2_A342WFItemMIIndex, P00EI2_n342WFItemMIIndex, P00EI2_A258WFItemStsAct, P00EI2_A249WFItemUsrCod, P00EI2_n249WFItemUsrCod, P00EI2_A241WFTaskCod, P00EI2_A242WFInsPrcId, P00EI2_A250WFItemRolCod, P00EI2_A81WFItemId
               }
            }
         );
         /* GeneXus formulas. */
      }

      private short AV11WFTaskCod ;
      private short AV13WFItemMIIndex ;
      private short A342WFItemMIIndex ;
      private short A258WFItemStsAct ;
      private short A241WFTaskCod ;
      private int AV10WFRolCod ;
      private int A250WFItemRolCod ;
      private long AV8WFInsPrcId ;
      private long A242WFInsPrcId ;
      private long A81WFItemId ;
      private string AV12WFUsrCod ;
      private string A249WFItemUsrCod ;
      private bool n342WFItemMIIndex ;
      private bool n249WFItemUsrCod ;
      private int aP3_WFRolCod ;
      private string aP4_WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00EI2_A342WFItemMIIndex ;
      private bool[] P00EI2_n342WFItemMIIndex ;
      private short[] P00EI2_A258WFItemStsAct ;
      private string[] P00EI2_A249WFItemUsrCod ;
      private bool[] P00EI2_n249WFItemUsrCod ;
      private short[] P00EI2_A241WFTaskCod ;
      private long[] P00EI2_A242WFInsPrcId ;
      private int[] P00EI2_A250WFItemRolCod ;
      private long[] P00EI2_A81WFItemId ;
   }

   /// <summary>
   /// Supplies the data store name, the single cursor definition and the mapping from result
   /// columns to buffers for pwflstusract.
   /// </summary>
   public class pwflstusract__default : DataStoreHelperBase, IDataStoreHelper
   {
      static string _GXflowDataStore ;
      static string _GXflowDBSchema ;
      static string _GXFlowDeclareRI ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// The cursor runs against the configured GXflowDataStore, or against "Default" when that key
      /// is absent.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// cursorDefinitions runs first so that def exists before ForEachCursor wraps def[0].
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// def is static and built only on its first use, so the schema prefix is fixed into the SQL
      /// text for every later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EI2;
            // Parameters bind by position to the values passed in ExecutePrivate: an Int64 of up
            // to 10 digits, then two Int16 of up to 4 digits.
            prmP00EI2 = new Object[] {
            new ParDef("@AV8WFInsPrcId",GXType.Int64,10,0) ,
            new ParDef("@AV11WFTaskCod",GXType.Int16,4,0) ,
            new ParDef("@AV13WFItemMIIndex",GXType.Int16,4,0)
            };
            // The query keeps rows with the given instance, task and multi-instance index, status
            // 0, and a user other than 'N/A' or 'WFENGINE'. ORDER BY WFItemId DESC with TOP 1
            // returns the highest item id; if items 5 and 9 both match, item 9 is returned. WITH
            // (NOLOCK) reads without shared locks, so uncommitted rows can be seen.
            def = new CursorDef[] {
                new CursorDef("P00EI2", "SELECT TOP 1 [WFItemMIIndex], [WFItemStsAct], [WFItemUsrCod], [WFTaskCod], [WFInsPrcId], [WFItemRolCod], [WFItemId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE ([WFInsPrcId] = @AV8WFInsPrcId and [WFTaskCod] = @AV11WFTaskCod) AND ([WFItemUsrCod] <> 'N/A') AND ([WFItemUsrCod] <> 'WFENGINE') AND ([WFItemStsAct] = 0) AND ([WFItemMIIndex] = @AV13WFItemMIIndex) ORDER BY [WFInsPrcId], [WFTaskCod], [WFItemId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this ,prmP00EI2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Column ordinals are 1-based and follow the SELECT order. Null flags are captured only for
      /// WFItemMIIndex (1) and WFItemUsrCod (3), and they go into buf[1] and buf[4].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((long[]) buf[8])[0] = rslt.getLong(7);
                  return;
       }
    }

    /// <summary>
    /// Parameter binding is left entirely to the base class, which uses the ParDef list of the
    /// cursor.
    /// </summary>
    void IDataStoreHelper.setParameters( int cursor ,         IFieldSetter stmt ,Object[] parms )
    {
 base. setParameters( cursor ,stmt,parms);
    }

}

}
