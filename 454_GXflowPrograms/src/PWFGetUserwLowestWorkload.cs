/*
 * Chooses which user should receive a task in a process instance, favouring the lowest count of
 * active work items. An outer cursor lists the roles attached to the process and task. For each
 * role, an inner cursor lists that role's users whose WFUsrOut is not 1, together with their
 * active item counts. A user passes when pwfuserhassomeouassigned is false for them, or when
 * pwfusermatchprocessinstance accepts them for the instance. Users tied at the lowest count are
 * collected in a 100-slot array and one is picked at random. When no user passes, the result is
 * "N/A".
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
   public class pwfgetuserwlowestworkload : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context; cleanup closes its connections because IsMain
      /// is true.
      /// </summary>
      public pwfgetuserwlowestworkload( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context) ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point sharing the caller's context; cleanup leaves those connections open.
      /// </summary>
      public pwfgetuserwlowestworkload( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( int aP0_WFPrcId ,
                           short aP1_WFTaskCod ,
                           long aP2_WFInsPrcId ,
                           out string aP3_WFUsrCod )
      {
         this.AV12WFPrcId = aP0_WFPrcId;
         this.AV13WFTaskCod = aP1_WFTaskCod;
         this.AV16WFInsPrcId = aP2_WFInsPrcId;
         this.AV9WFUsrCod = "" ;
         initialize();
         ExecutePrivate();
         aP3_WFUsrCod=this.AV9WFUsrCod;
      }

      public string executeUdp( int aP0_WFPrcId ,
                                short aP1_WFTaskCod ,
                                long aP2_WFInsPrcId )
      {
         // The returned value is AV9WFUsrCod, which execute has just copied to the aP3_WFUsrCod
         // field.
         execute(aP0_WFPrcId, aP1_WFTaskCod, aP2_WFInsPrcId, out aP3_WFUsrCod);
         return AV9WFUsrCod ;
      }

      public void executeSubmit( int aP0_WFPrcId ,
                                 short aP1_WFTaskCod ,
                                 long aP2_WFInsPrcId ,
                                 out string aP3_WFUsrCod )
      {
         this.AV12WFPrcId = aP0_WFPrcId;
         this.AV13WFTaskCod = aP1_WFTaskCod;
         this.AV16WFInsPrcId = aP2_WFInsPrcId;
         this.AV9WFUsrCod = "" ;
         SubmitImpl();
         aP3_WFUsrCod=this.AV9WFUsrCod;
      }

      protected override void ExecutePrivate( )
      {
         // This is the result when no user qualifies. It replaces the empty string that initialize
         // assigned.
         AV9WFUsrCod = "N/A";
         AV20ucount = 0;
         // Sentinel ceiling: a user qualifies only with a count below 1,000,000, so the first
         // passing user normally sets the minimum.
         AV14lowest_workload = 1000000;
         /* Using cursor P00EK2 */
         pr_default.execute(0, new Object[] {AV12WFPrcId, AV13WFTaskCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P00EK2_A86WFRolCod[0];
            A241WFTaskCod = P00EK2_A241WFTaskCod[0];
            A243WFPrcId = P00EK2_A243WFPrcId[0];
            /* Using cursor P00EK4 */
            pr_default.execute(1, new Object[] {A86WFRolCod});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A501WFUsrOut = P00EK4_A501WFUsrOut[0];
               A80WFUsrCod = P00EK4_A80WFUsrCod[0];
               A531WFUsrPWrkLoad = P00EK4_A531WFUsrPWrkLoad[0];
               n531WFUsrPWrkLoad = P00EK4_n531WFUsrPWrkLoad[0];
               A501WFUsrOut = P00EK4_A501WFUsrOut[0];
               A531WFUsrPWrkLoad = P00EK4_A531WFUsrPWrkLoad[0];
               n531WFUsrPWrkLoad = P00EK4_n531WFUsrPWrkLoad[0];
               // Users without such an assignment match automatically; for the rest, the instance
               // check decides.
               if ( new GXflow.Programs.pwfuserhassomeouassigned(context).executeUdp( A80WFUsrCod) )
               {
                  // GXt_boolean1 is a temporary that receives the out parameter, and the call
                  // overwrites its seeded value.
                  GXt_boolean1 = AV18Match;
                  new GXflow.Programs.pwfusermatchprocessinstance(context ).execute(  A80WFUsrCod,  AV16WFInsPrcId, out  GXt_boolean1) ;
                  AV18Match = GXt_boolean1;
               }
               else
               {
                  AV18Match = true;
               }
               if ( AV18Match )
               {
                  // The workload is the COUNT(*) of the user's work items with WFItemStsAct = 1,
                  // or 0 through COALESCE when the user has none.
                  AV15workload = A531WFUsrPWrkLoad;
                  // A strictly lower count becomes the new minimum and resets the tie list to this
                  // user alone. For example, counts 3, 1, 1, 2 end with ucount 2 and the two users
                  // at count 1.
                  if ( AV15workload < AV14lowest_workload )
                  {
                     AV14lowest_workload = AV15workload;
                     AV9WFUsrCod = A80WFUsrCod;
                     AV20ucount = 1;
                     AV19users[0] = AV9WFUsrCod;
                  }
                  else if ( AV15workload == AV14lowest_workload )
                  {
                     // At most 100 tied users are kept, and further ties at that count are
                     // dropped. A later, strictly lower count still resets the list.
                     if ( AV20ucount < 100 )
                     {
                        AV20ucount = (short)(AV20ucount+1);
                        AV19users[AV20ucount-1] = A80WFUsrCod;
                     }
                  }
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // With a single candidate, AV9WFUsrCod already holds that user; with none, it stays
         // "N/A".
         if ( AV20ucount > 1 )
         {
            // Turns the random value into a 1-based slot. With 3 candidates and 0.7: 0.7*3 = 2.1,
            // Int gives 2, and adding 1 gives slot 3, which is AV19users[2].
            AV21selected = (short)(NumberUtil.Int( (long)(NumberUtil.Random( )*AV20ucount))+1);
            // Keeps the index within the filled slots. If the check fails, the first user found at
            // the lowest count is kept.
            if ( ( AV21selected > 0 ) && ( AV21selected <= AV20ucount ) )
            {
               AV9WFUsrCod = AV19users[AV21selected-1];
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9WFUsrCod = "";
         P00EK2_A86WFRolCod = new int[1] ;
         P00EK2_A241WFTaskCod = new short[1] ;
         P00EK2_A243WFPrcId = new int[1] ;
         P00EK4_A86WFRolCod = new int[1] ;
         P00EK4_A501WFUsrOut = new short[1] ;
         P00EK4_A80WFUsrCod = new string[] {""} ;
         P00EK4_A531WFUsrPWrkLoad = new long[1] ;
         P00EK4_n531WFUsrPWrkLoad = new bool[] {false} ;
         A80WFUsrCod = "";
         // The tie list has exactly 100 entries, matching the cap of 100 checked in
         // ExecutePrivate.
         AV19users = new string [100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV19users[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // The buffer groups are listed in cursor order, and each group's arrays follow the column
         // order that getResults writes, so these and getResults must stay aligned.
         pr_default = new DataStoreProvider(context, new pwfgetuserwlowestworkload__default(),
            new Object[][] {
                new Object[] {
               P00EK2_A86WFRolCod, P00EK2_A241WFTaskCod, P00EK2_A243WFPrcId
               }
               , new Object[] {
               P00EK4_A86WFRolCod, P00EK4_A501WFUsrOut, P00EK4_A80WFUsrCod, P00EK4_A531WFUsrPWrkLoad, P00EK4_n531WFUsrPWrkLoad
               }
            }
         );
      }

      private static string _GXflowDataStore;

      private static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;

      private static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;

      private static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      private short AV13WFTaskCod ;
      private short AV20ucount ;
      private short A241WFTaskCod ;
      private short A501WFUsrOut ;
      private short AV21selected ;
      private int AV12WFPrcId ;
      private int A86WFRolCod ;
      private int A243WFPrcId ;
      private int GX_I ;
      private long AV16WFInsPrcId ;
      private long AV14lowest_workload ;
      private long A531WFUsrPWrkLoad ;
      private long AV15workload ;
      private bool n531WFUsrPWrkLoad ;
      private bool AV18Match ;
      private bool GXt_boolean1 ;
      private string AV9WFUsrCod ;
      private string A80WFUsrCod ;
      private string[] AV19users ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00EK2_A86WFRolCod ;
      private short[] P00EK2_A241WFTaskCod ;
      private int[] P00EK2_A243WFPrcId ;
      private int[] P00EK4_A86WFRolCod ;
      private short[] P00EK4_A501WFUsrOut ;
      private string[] P00EK4_A80WFUsrCod ;
      private long[] P00EK4_A531WFUsrPWrkLoad ;
      private bool[] P00EK4_n531WFUsrPWrkLoad ;
      private string aP3_WFUsrCod ;
   }

   /// <summary>
   /// Data store helper for pwfgetuserwlowestworkload: it names the data store and supplies both
   /// read cursors. Their definitions are built once into the static def array.
   /// </summary>
   public class pwfgetuserwlowestworkload__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      private static string _GXflowDataStore;

      private static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;

      private static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;

      private static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         // Both cursors are ForEach cursors that ExecutePrivate steps through with readNext until
         // status 101.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private void cursorDefinitions()
    {
      if ( def == null )
      {
       Object[] prmP00EK2;
       // Parameters bind the process id as a 6-digit Int32 and the task code as a 4-digit Int16.
       prmP00EK2 = new Object[] {
       new ParDef("@AV12WFPrcId",GXType.Int32,6,0) ,
       new ParDef("@AV13WFTaskCod",GXType.Int16,4,0)
       };
       Object[] prmP00EK4;
       prmP00EK4 = new Object[] {
       new ParDef("@WFRolCod",GXType.Int32,6,0)
       };
       // Both statements read WITH (NOLOCK), so the role lists and workload counts may include
       // uncommitted changes.
       def= new CursorDef[] {
           new CursorDef("P00EK2", "SELECT [WFRolCod], [WFTaskCod], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask1] WITH (NOLOCK) WHERE [WFPrcId] = @AV12WFPrcId and [WFTaskCod] = @AV13WFTaskCod ORDER BY [WFPrcId], [WFTaskCod], [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EK2,100, GxCacheFrequency.HARDLY_EVER,true,false )
          ,new CursorDef("P00EK4", "SELECT T1.[WFRolCod], T2.[WFUsrOut], T1.[WFUsrCod], COALESCE( T3.[WFUsrPWrkLoad], 0) AS WFUsrPWrkLoad FROM ((" + GXflowDBSchemaPrefix + "[WFRoles1] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFUsrCod]) LEFT JOIN (SELECT COUNT(*) AS WFUsrPWrkLoad, T4.[WFItemUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] T4 WITH (NOLOCK),  " + GXflowDBSchemaPrefix + "[WFUsers] T5 WITH (NOLOCK) WHERE (T4.[WFItemUsrCod] = T5.[WFUsrCod]) AND (T4.[WFItemStsAct] = 1) GROUP BY T4.[WFItemUsrCod] ) T3 ON T3.[WFItemUsrCod] = T1.[WFUsrCod]) WHERE (T1.[WFRolCod] = @WFRolCod) AND (T2.[WFUsrOut] <> 1) ORDER BY T1.[WFRolCod], T1.[WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EK4,100, GxCacheFrequency.TIME_TO_TIME,true,false )
       };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                // Fills the role code, task code and process id buffers, in the order initialize
                // registered them.
                case 0 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((short[]) buf[1])[0] = rslt.getShort(2);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   return;
                // Column 4 is read as a long, and its null flag is kept. Because of COALESCE, a
                // user with no active items gets 0, and the flag should be false.
                case 1 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((short[]) buf[1])[0] = rslt.getShort(2);
                   ((string[]) buf[2])[0] = rslt.getVarchar(3);
                   ((long[]) buf[3])[0] = rslt.getLong(4);
                   ((bool[]) buf[4])[0] = rslt.wasNull(4);
                   return;
          }
    }

 }

}
