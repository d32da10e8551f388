/*
 * Finds the newest work item that a process instance holds for one activity, where the activity
 * arrives as text in "process@task" form. pwfdtpigetworkitem splits that text into a process id
 * and a task code. It confirms through the first cursor that the task exists in WFTask, then takes
 * the highest WFItemId in WFWrkItems for the instance and task through the second cursor. Results
 * come back through out parameters: error 0 on success, 110 when the text has no "@" or names no
 * known task, and 801 when the instance has no matching work item. pwfdtpigetworkitem__default
 * supplies the SQL, the parameter types and the column-to-buffer mapping for the provider built in
 * initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;

using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
namespace GXflow.Programs {
   public class pwfdtpigetworkitem : GXProcedure
   {
      /// <summary>
      /// Read once per process from the "GXflowDataStore" setting and cached in this static field;
      /// "Default" is used when the setting is absent.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string GXflowDataStore
      {
         get
         {
             if (_GXflowDataStore == null)
             {
                 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                     _GXflowDataStore = "Default" ;
             }
             return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Same lazy pattern for the schema name; an absent setting yields an empty string, which
      /// turns the schema prefix off.
      /// </summary>
      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
             if (_GXflowDBSchema == null)
             {
                 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                     _GXflowDBSchema = "" ;
             }
             return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
             if (_GXFlowDeclareRI == null)
             {
                 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                     _GXFlowDeclareRI = "" ;
             }
             return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Prefix placed before table names in the SQL: a schema of "wf" gives "wf.", so the query
      /// reads wf.[WFTask]; an empty schema adds nothing.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pwfdtpigetworkitem( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
   context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfdtpigetworkitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Outputs are reset to 0 before running, so a run that ends early still returns item id 0
      /// with whatever error ExecutePrivate set.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           String aP1_actState ,
                           out long aP2_WFItemId ,
                           out short aP3_WFError )
      {
         this.AV21WFInsPrcId = aP0_WFInsPrcId;
         this.AV25actState = aP1_actState;
         this.AV10WFItemId = 0L ;
         this.AV9WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFItemId=this.AV10WFItemId;
         aP3_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Returns the error code as the result; the error is also written to the aP3_WFError field
      /// to fill execute's out parameter.
      /// </summary>
      public short executeUdp( long aP0_WFInsPrcId ,
                               String aP1_actState ,
                               out long aP2_WFItemId )
      {
         execute(aP0_WFInsPrcId, aP1_actState, out aP2_WFItemId, out aP3_WFError);
         return AV9WFError ;
      }

      public void executeSubmit( long aP0_WFInsPrcId ,
                                 String aP1_actState ,
                                 out long aP2_WFItemId ,
                                 out short aP3_WFError )
      {
         this.AV21WFInsPrcId = aP0_WFInsPrcId;
         this.AV25actState = aP1_actState;
         this.AV10WFItemId = 0L ;
         this.AV9WFError = 0 ;
         SubmitImpl();
         aP2_WFItemId=this.AV10WFItemId;
         aP3_WFError=this.AV9WFError;
      }

      protected override void ExecutePrivate( )
      {
         // StringSearch is 1-based and returns 0 when "@" is absent, so a value without "@" is
         // rejected with error 110 before any parsing.
         AV26pos = (short)(StringUtil.StringSearch( AV25actState, "@", 1));
         if ( ! ( AV26pos > 0 ) )
         {
            AV9WFError = 110;
            cleanup();
            return  ;
         }
         // Worked example for "12@3": "@" is found at position 3, so pos becomes 2 and the first
         // two characters "12" give process 12; pos then becomes 4, the first character after "@",
         // and up to four characters from there give task code 3.
         AV26pos = (short)(AV26pos-1);
         AV23WFPrcId = (int)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV25actState, 1, AV26pos), "."), 18, MidpointRounding.ToEven));
         AV26pos = (short)(AV26pos+2);
         AV22WFTaskCod = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV25actState, AV26pos, 4), "."), 18, MidpointRounding.ToEven));
         // Flag recording whether the task lookup returned a row; the break below makes the loop
         // read the first row only.
         AV27GXLvl14 = 0;
         /* Optimized group. */
         /* Using cursor P002O2 */
         pr_default.execute(0, new Object[] {AV23WFPrcId, AV22WFTaskCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A241WFTaskCod = P002O2_A241WFTaskCod[0];
            A243WFPrcId = P002O2_A243WFPrcId[0];
            AV27GXLvl14 = 1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No row means the process/task pair is not in WFTask, which is reported with the same
         // 110 code as a malformed string.
         if ( AV27GXLvl14 == 0 )
         {
            AV9WFError = 110;
            cleanup();
            return  ;
         }
         AV28GXLvl23 = 0;
         /* Using cursor P002O3 */
         pr_default.execute(1, new Object[] {AV21WFInsPrcId, AV22WFTaskCod});
         // The cursor sorts WFItemId descending and takes TOP 1, so the single row read here is
         // the highest item id for that instance and task.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A241WFTaskCod = P002O3_A241WFTaskCod[0];
            A242WFInsPrcId = P002O3_A242WFInsPrcId[0];
            A81WFItemId = P002O3_A81WFItemId[0];
            AV28GXLvl23 = 1;
            AV10WFItemId = A81WFItemId;
            AV9WFError = 0;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // A known task with no work item for this instance gives error 801, and AV10WFItemId
         // stays 0.
         if ( AV28GXLvl23 == 0 )
         {
            AV9WFError = 801;
            cleanup();
            return  ;
         }
         /* End optimized group. */
         cleanup();
      }

      /// <summary>
      /// Each exit path of ExecutePrivate ends here; connections are closed only when this instance
      /// owns the context.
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
      /// Each one-element array is a receive buffer: the provider writes the current row into index
      /// 0 and ExecutePrivate copies it out after each fetch. The inner array order must match the
      /// cursor order in getCursors and the column order in getResults.
      /// </summary>
      public override void initialize( )
      {
         P002O2_A241WFTaskCod = new short[1] ;
         P002O2_A243WFPrcId = new int[1] ;
         P002O3_A241WFTaskCod = new short[1] ;
         P002O3_A242WFInsPrcId = new long[1] ;
         P002O3_A81WFItemId = new long[1] ;
         pr_default = new DataStoreProvider(context, new pwfdtpigetworkitem__default(),
            new Object[][] {
                new Object[] {
               P002O2_A241WFTaskCod, P002O2_A243WFPrcId
               }
               , new Object[] {
               P002O3_A241WFTaskCod, P002O3_A242WFInsPrcId, P002O3_A81WFItemId
               }
            }
         );
      }

      private short AV9WFError ;
      private short AV26pos ;
      private short AV22WFTaskCod ;
      private short AV27GXLvl14 ;
      private short A241WFTaskCod ;
      private short AV28GXLvl23 ;
      private int AV23WFPrcId ;
      private int A243WFPrcId ;
      private long AV21WFInsPrcId ;
      private long AV10WFItemId ;
      private long A242WFInsPrcId ;
      private long A81WFItemId ;
      private String AV25actState ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P002O2_A241WFTaskCod ;
      private int[] P002O2_A243WFPrcId ;
      private short[] P002O3_A241WFTaskCod ;
      private long[] P002O3_A242WFInsPrcId ;
      private long[] P002O3_A81WFItemId ;
      private long aP2_WFItemId ;
      private short aP3_WFError ;
   }

   /// <summary>
   /// Describes the two read cursors, index 0 checking WFTask and index 1 fetching the latest work
   /// item, against the configured data store and schema prefix.
   /// </summary>
   public class pwfdtpigetworkitem__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore = null ;
      private static string GXflowDataStore
      {
         get
         {
             if (_GXflowDataStore == null)
             {
                 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                     _GXflowDataStore = "Default" ;
             }
             return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
             if (_GXflowDBSchema == null)
             {
                 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                     _GXflowDBSchema = "" ;
             }
             return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
             if (_GXFlowDeclareRI == null)
             {
                 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                     _GXFlowDeclareRI = "" ;
             }
             return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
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
       };
    }

    /// <summary>
    /// Static, so the SQL text with its schema prefix is built on first use and then shared by
    /// every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP002O2;
          prmP002O2 = new Object[] {
          new ParDef("@AV23WFPrcId",GXType.Int32,6,0) ,
          new ParDef("@AV22WFTaskCod",GXType.Int16,4,0)
          } ;
          Object[] prmP002O3;
          prmP002O3 = new Object[] {
          new ParDef("@AV21WFInsPrcId",GXType.Int64,10,0) ,
          new ParDef("@AV22WFTaskCod",GXType.Int16,4,0)
          } ;
          def= new CursorDef[] {
              new CursorDef("P002O2", "SELECT [WFTaskCod], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @AV23WFPrcId and [WFTaskCod] = @AV22WFTaskCod ORDER BY [WFPrcId], [WFTaskCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002O2,1, GxCacheFrequency.HARDLY_EVER ,false,true )
             ,new CursorDef("P002O3", "SELECT TOP 1 [WFTaskCod], [WFInsPrcId], [WFItemId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV21WFInsPrcId and [WFTaskCod] = @AV22WFTaskCod ORDER BY [WFInsPrcId], [WFTaskCod], [WFItemId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002O3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies columns by 1-based position into the buffers registered in initialize; the cases
    /// follow the cursor indices, and each cast must match the array type declared there.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                break;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((long[]) buf[1])[0] = rslt.getLong(2) ;
                ((long[]) buf[2])[0] = rslt.getLong(3) ;
                break;
       }
    }

 }

}
