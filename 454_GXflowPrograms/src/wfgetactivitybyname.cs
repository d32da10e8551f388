/*
               File: pwfgetactivitybyname
        Description: Get activity by process and task name
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs {
   /// <summary>
   /// Resolves a process name and task name to a process id and task code using two queries. The
   /// first query collects the ids of every enabled process that matches the name, newest version
   /// first. The second query picks the first task with the given name whose process id is in that
   /// set. If nothing matches, both outputs stay 0.
   /// </summary>
   public class pwfgetactivitybyname : GeneXus.Procedure.GXProcedure
   {
      private short AV14WFTaskCod ;
      private short AV10WFError ;
      private short A241WFTaskCod ;
      private int AV9WFPrcId ;
      private int A243WFPrcId ;
      private int A256WFPrcVerId ;
      private string A351WFPrcEnb ;
      private bool n271WFTaskName ;
      private string AV8WFPrcName ;
      private string AV15WFTaskName ;
      private string A239WFPrcName ;
      private string A271WFTaskName ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers: getResults overwrites index 0 for each fetched row, and
      /// ExecutePrivate copies the values into the A fields.
      /// </summary>
      private string[] P004I2_A239WFPrcName ;
      private string[] P004I2_A351WFPrcEnb ;
      private int[] P004I2_A243WFPrcId ;
      private int[] P004I2_A256WFPrcVerId ;
      /// <summary>
      /// Filled by the first cursor and then used as the IN list of the second.
      /// </summary>
      private GeneXus.Utils.GxSimpleCollection<int> AV16WFPrcIds ;
      private int[] P004I3_A243WFPrcId ;
      private string[] P004I3_A271WFTaskName ;
      private bool[] P004I3_n271WFTaskName ;
      private short[] P004I3_A241WFTaskCod ;
      private int aP2_WFPrcId ;
      private short aP3_WFTaskCod ;
      private short aP4_WFError ;
      #region Class specific methods

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               // Read from configuration once and cached statically; "Default" is used when the
               // setting is absent, and it also names the data store that dsDefault and the helper
               // use.
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // Prepended to table names in the SQL; for example, schema "wf" yields "wf.[WFTask]".
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      #endregion

      public pwfgetactivitybyname( )
      {
         // Owns the context; both the GAM store and the configured GXflow store are resolved
         // immediately after loading.
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme( "GXflowDS", true);
      }

      public pwfgetactivitybyname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // The stores are resolved from the caller's context, and IsMain=false leaves its
         // connections open.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFPrcName ,
                           string aP1_WFTaskName ,
                           out int aP2_WFPrcId ,
                           out short aP3_WFTaskCod ,
                           out short aP4_WFError )
      {
         this.AV8WFPrcName = aP0_WFPrcName;
         this.AV15WFTaskName = aP1_WFTaskName;
         // Outputs are zeroed first, so 0 is what the caller receives when no process or task
         // matches.
         this.AV9WFPrcId = 0 ;
         this.AV14WFTaskCod = 0 ;
         this.AV10WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFPrcId=this.AV9WFPrcId;
         aP3_WFTaskCod=this.AV14WFTaskCod;
         aP4_WFError=this.AV10WFError;
      }

      public short executeUdp( string aP0_WFPrcName ,
                               string aP1_WFTaskName ,
                               out int aP2_WFPrcId ,
                               out short aP3_WFTaskCod )
      {
         // Returns AV10WFError while passing the process id and task code out through the
         // parameters.
         execute(aP0_WFPrcName, aP1_WFTaskName, out aP2_WFPrcId, out aP3_WFTaskCod, out aP4_WFError);
         return AV10WFError ;
      }

      public void executeSubmit( string aP0_WFPrcName ,
                                 string aP1_WFTaskName ,
                                 out int aP2_WFPrcId ,
                                 out short aP3_WFTaskCod ,
                                 out short aP4_WFError )
      {
         this.AV8WFPrcName = aP0_WFPrcName;
         this.AV15WFTaskName = aP1_WFTaskName;
         this.AV9WFPrcId = 0 ;
         this.AV14WFTaskCod = 0 ;
         this.AV10WFError = 0 ;
         // Same field setup as execute, but run through SubmitImpl without calling initialize
         // here.
         SubmitImpl();
         aP2_WFPrcId=this.AV9WFPrcId;
         aP3_WFTaskCod=this.AV14WFTaskCod;
         aP4_WFError=this.AV10WFError;
      }

      protected override void ExecutePrivate( )
      {
         // The values are handed to conditional_P004I2 in this order as its dynamic constraints.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV8WFPrcName ,
                                              A239WFPrcName ,
                                              A351WFPrcEnb } ,
                                              new int[]{
                                              }
                                              });
         /* Using cursor P004I2 */
         pr_default.execute(0, new Object[] {AV8WFPrcName});
         // Status 101 marks the end of the result set; every matching enabled process adds its id,
         // in descending version order.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A239WFPrcName = P004I2_A239WFPrcName[0];
            A351WFPrcEnb = P004I2_A351WFPrcEnb[0];
            A243WFPrcId = P004I2_A243WFPrcId[0];
            A256WFPrcVerId = P004I2_A256WFPrcVerId[0];
            AV16WFPrcIds.Add(A243WFPrcId, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Supplies the four values that conditional_P004I3 casts in order, including the
         // collected id list.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A243WFPrcId ,
                                              AV16WFPrcIds ,
                                              AV15WFTaskName ,
                                              A271WFTaskName } ,
                                              new int[]{
                                              3, 10
                                              }
                                              });
         /* Using cursor P004I3 */
         pr_default.execute(1, new Object[] {AV15WFTaskName});
         // Only the first row is used: the loop breaks after one pass, matching the TOP 1 in the
         // SQL.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A243WFPrcId = P004I3_A243WFPrcId[0];
            A271WFTaskName = P004I3_A271WFTaskName[0];
            n271WFTaskName = P004I3_n271WFTaskName[0];
            A241WFTaskCod = P004I3_A241WFTaskCod[0];
            AV9WFPrcId = A243WFPrcId;
            AV14WFTaskCod = A241WFTaskCod;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closed explicitly after the early break so the cursor is released before cleanup.
         pr_default.close(1);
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
         // The buffers must exist before the provider is built, because the provider is given
         // these exact arrays as result targets.
         A239WFPrcName = "";
         A351WFPrcEnb = "";
         P004I2_A239WFPrcName = new string[] {""} ;
         P004I2_A351WFPrcEnb = new string[] {""} ;
         P004I2_A243WFPrcId = new int[1] ;
         P004I2_A256WFPrcVerId = new int[1] ;
         AV16WFPrcIds = new GeneXus.Utils.GxSimpleCollection<int>();
         A271WFTaskName = "";
         P004I3_A243WFPrcId = new int[1] ;
         P004I3_A271WFTaskName = new string[] {""} ;
         P004I3_n271WFTaskName = new bool[] {false} ;
         P004I3_A241WFTaskCod = new short[1] ;
         // The index of each inner array matches the cursor number, 0 for P004I2 and 1 for P004I3.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfgetactivitybyname__default(),
            new Object[][] {
                new Object[] {
               P004I2_A239WFPrcName, P004I2_A351WFPrcEnb, P004I2_A243WFPrcId, P004I2_A256WFPrcVerId
               }
               , new Object[] {
               P004I3_A243WFPrcId, P004I3_A271WFTaskName, P004I3_n271WFTaskName, P004I3_A241WFTaskCod
               }
            }
         );
      }

      private static string _GXflowDataStore=null ;

      private static string _GXflowDBSchema=null ;

      private static string _GXFlowDeclareRI=null ;
   }

   /// <summary>
   /// Data-store helper for pwfgetactivitybyname: it defines both cursors, builds their SQL at run
   /// time, and maps result columns into the procedure's buffers.
   /// </summary>
   public class pwfgetactivitybyname__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every helper instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      #region class specific datastore functions

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Makes both cursors run against the configured GXflow data store rather than a fixed name.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      #endregion

      /// <summary>
      /// The casts must follow the order of values given to dynParam for each cursor; any other
      /// cursor number falls back to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P004I2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] );
               case 1 :
                     return conditional_P004I3(context, (int)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<int>)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array order must match the cursor numbers that the procedure uses with pr_default.
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
     }

     /// <summary>
     /// Builds the definitions lazily, on the first call only.
     /// </summary>
     private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP004I2;
          prmP004I2 = new Object[] {
          new ParDef("@AV8WFPrcName",GXType.NVarChar,254,0)
          };
          Object[] prmP004I3;
          prmP004I3 = new Object[] {
          new ParDef("@AV15WFTaskName",GXType.NVarChar,254,0)
          };
          // "scmdbuf" stands in for the statement text, which getDynamicStatement supplies; both
          // cursors take one NVarChar(254) parameter.
          def = new GeneXus.Data.NTier.ADO.CursorDef[] {
              new CursorDef("P004I2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004I2,100, GxCacheFrequency.HARDLY_EVER ,false,false )
             ,new CursorDef("P004I3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004I3,1, GxCacheFrequency.HARDLY_EVER ,false,true )
             };
          }
       }

       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
          switch ( cursor )
          {
                // Columns follow the SELECT order: name, enabled flag read as a one-character
                // string, process id, version id.
                case 0 :
                   ((string[]) buf[0])[0] = rslt.getVarchar(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 1);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   ((int[]) buf[3])[0] = rslt.getInt(4);
                   break;
                // The task name's null flag is taken from column 2 and stored alongside it.
                case 1 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((string[]) buf[1])[0] = rslt.getVarchar(2);
                   ((bool[]) buf[2])[0] = rslt.wasNull(2);
                   ((short[]) buf[3])[0] = rslt.getShort(3);
                   break;
          }
       }

      public pwfgetactivitybyname__default( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter stmt ,
                                                              Object[] parms )
      {
         // Parameters are bound by the base class from the declared ParDef lists.
         base.setParameters(cursor, stmt, parms);
         return;
      }
      #region conditional SQL methods

               protected Object[] conditional_P004I2( IGxContext context ,
                                                      string AV8WFPrcName ,
                                                      string A239WFPrcName ,
                                                      string A351WFPrcEnb )
               {
                  System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
                  string sSelectString;
                  short[] GXv_int2 = new short[1] ;
                  Object[] GXv_Object3 = new Object[2] ;
                  // Only enabled processes ('Y') are read, with NOLOCK.
                  sSelectString = "SELECT [WFPrcName], [WFPrcEnb], [WFPrcId], [WFPrcVerId] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK)";
                  AddWhere(sWhereString, "([WFPrcEnb] = 'Y')");
                  // With a blank name, no name filter is added, so every enabled process
                  // qualifies, and the flag for the unused @AV8WFPrcName parameter is set.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8WFPrcName)) )
                  {
                     AddWhere(sWhereString, "([WFPrcName] = @AV8WFPrcName)");
                  }
                  else
                  {
                     GXv_int2[0] = 1;
                  }
                  sSelectString = sSelectString + sWhereString;
                  // Newest version first, which sets the order in which ids enter AV16WFPrcIds.
                  sSelectString = sSelectString + " ORDER BY [WFPrcVerId] DESC";
                  GXv_Object3[0] = sSelectString;
                  GXv_Object3[1] = GXv_int2;
                  return GXv_Object3 ;
               }

               protected Object[] conditional_P004I3( IGxContext context ,
                                                      int A243WFPrcId ,
                                                      GeneXus.Utils.GxSimpleCollection<int> AV16WFPrcIds ,
                                                      string AV15WFTaskName ,
                                                      string A271WFTaskName )
               {
                  System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
                  string sSelectString;
                  short[] GXv_int4 = new short[1] ;
                  Object[] GXv_Object5 = new Object[2] ;
                  sSelectString = "SELECT TOP 1 [WFPrcId], [WFTaskName], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK)";
                  AddWhere(sWhereString, "([WFTaskName] = @AV15WFTaskName)");
                  // Restricts tasks to the ids gathered by the first cursor, built as a SQL Server
                  // "[WFPrcId] IN (...)" list.
                  AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxSqlServer()).ValueList( AV16WFPrcIds, "[WFPrcId] IN (", ")") + ")");
                  sSelectString = sSelectString + sWhereString;
                  // All returned rows share the requested name, so this ordering does not choose
                  // between processes.
                  sSelectString = sSelectString + " ORDER BY [WFTaskName]";
                  GXv_Object5[0] = sSelectString;
                  GXv_Object5[1] = GXv_int4;
                  return GXv_Object5 ;
               }

      #endregion

      private static string _GXflowDataStore=null ;

      private static string _GXflowDBSchema=null ;

      private static string _GXFlowDeclareRI=null ;
   }

}
