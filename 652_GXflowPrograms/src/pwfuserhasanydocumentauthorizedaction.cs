/*
 * Produces a short authorization flag for a user, process, document, task and action, starting at
 * 0. The procedure class holds the inputs, a role-code collection and two one-slot count buffers,
 * and it wires them to a DataStoreProvider built on the helper class. The helper builds two
 * COUNT(*) statements per call: one over WFDocRo1 filtered by role code and one over WFDocTs1
 * filtered by task role code. Both are limited to WFDocAppId 1 and narrowed by process, task,
 * document and action only when those inputs are nonzero. getResults writes each count into its
 * buffer.
 */
using System;
using System.Text;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public partial class pwfuserhasanydocumentauthorizedaction : GXProcedure
   {
      /// <summary>
      /// Opens handles to the GAM data store and to the configured GXflow store. The store name
      /// comes from GXflowDataStore and falls back to "Default".
      /// </summary>
      public pwfuserhasanydocumentauthorizedaction( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false keeps cleanup from closing the caller's
      /// connections. Both data store handles are still looked up here.
      /// </summary>
      public pwfuserhasanydocumentauthorizedaction( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFUsrCod ,
                           int aP1_WFPrcId ,
                           long aP2_WFDocId ,
                           short aP3_WFTaskCod ,
                           short aP4_WFAcnId ,
                           out short aP5_Authorized )
      {
         this.AV15WFUsrCod = aP0_WFUsrCod;
         this.AV13WFPrcId = aP1_WFPrcId;
         this.AV11WFDocId = aP2_WFDocId;
         this.AV14WFTaskCod = aP3_WFTaskCod;
         this.AV10WFAcnId = aP4_WFAcnId;
         // Starts at 0, so the out value stays 0 unless executePrivate changes it.
         this.AV8Authorized = 0 ;
         initialize();
         executePrivate();
         aP5_Authorized=this.AV8Authorized;
      }

      public short executeUdp( string aP0_WFUsrCod ,
                               int aP1_WFPrcId ,
                               long aP2_WFDocId ,
                               short aP3_WFTaskCod ,
                               short aP4_WFAcnId )
      {
         // The out target is a field. The caller gets AV8Authorized as the return value.
         execute(aP0_WFUsrCod, aP1_WFPrcId, aP2_WFDocId, aP3_WFTaskCod, aP4_WFAcnId, out aP5_Authorized);
         return AV8Authorized ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 int aP1_WFPrcId ,
                                 long aP2_WFDocId ,
                                 short aP3_WFTaskCod ,
                                 short aP4_WFAcnId ,
                                 out short aP5_Authorized )
      {
         pwfuserhasanydocumentauthorizedaction objpwfuserhasanydocumentauthorizedaction;
         // The queued run has its own instance and context, seeded with the caller's submit
         // settings. The method returns at once with this instance's AV8Authorized, which is 0
         // unless an earlier in-line run set it.
         objpwfuserhasanydocumentauthorizedaction = new pwfuserhasanydocumentauthorizedaction();
         objpwfuserhasanydocumentauthorizedaction.AV15WFUsrCod = aP0_WFUsrCod;
         objpwfuserhasanydocumentauthorizedaction.AV13WFPrcId = aP1_WFPrcId;
         objpwfuserhasanydocumentauthorizedaction.AV11WFDocId = aP2_WFDocId;
         objpwfuserhasanydocumentauthorizedaction.AV14WFTaskCod = aP3_WFTaskCod;
         objpwfuserhasanydocumentauthorizedaction.AV10WFAcnId = aP4_WFAcnId;
         objpwfuserhasanydocumentauthorizedaction.AV8Authorized = 0 ;
         objpwfuserhasanydocumentauthorizedaction.context.SetSubmitInitialConfig(context);
         objpwfuserhasanydocumentauthorizedaction.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfuserhasanydocumentauthorizedaction);
         aP5_Authorized=this.AV8Authorized;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfuserhasanydocumentauthorizedaction)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under the event source name and rethrows it, so a failure on the
            // worker thread is not lost.
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw;
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Starts empty. Both count queries build their IN list from this collection, so the codes
         // must be added before the cursors are opened.
         AV17roles = new GxSimpleCollection<int>();
         scmdbuf = "";
         // One-slot buffers. getResults writes each COUNT into element 0. The provider receives
         // them in cursor order: slot 0 gets the role count and slot 1 gets the task-role count.
         P00FB2_AV18count = new long[1] ;
         P00FB3_AV18count = new long[1] ;
         // Binds the helper's cursors to the buffers. The outer array's order must match the
         // cursor indices used in getResults and getDynamicStatement.
         pr_default = new DataStoreProvider(context, new pwfuserhasanydocumentauthorizedaction__default(),
            new Object[][] {
                new Object[] {
               P00FB2_AV18count
               }
               , new Object[] {
               P00FB3_AV18count
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Shared across instances and read once from key GXflowDataStore, with "Default" when the
      /// key is absent. The constructors need this value before initialize runs.
      /// </summary>
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
                if ( _GXflowDataStore == null )
                {
                   if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                      _GXflowDataStore = "Default";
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
                   if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                      _GXflowDBSchema = "";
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
                   if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                      _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Empty when no schema is configured; otherwise the schema name followed by a dot.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
                if ( GXflowDBSchema != string.Empty)
                   return GXflowDBSchema + "." ;
                else
                   return string.Empty ;
         }
      }

      private short AV14WFTaskCod ;
      private short AV10WFAcnId ;
      private short AV8Authorized ;
      private short A423WFDocAcnId ;
      private short A428WFDocTTaskCod ;
      private int AV13WFPrcId ;
      private int A599WFDocRRolCod ;
      private int A243WFPrcId ;
      private int A429WFDocTRolCod ;
      private long AV11WFDocId ;
      private long AV18count ;
      private long A422WFDocId ;
      private long cV18count ;
      private string scmdbuf ;
      private string AV15WFUsrCod ;
      /// <summary>
      /// Role codes whose membership decides which rows both counts include.
      /// </summary>
      private GxSimpleCollection<int> AV17roles ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in initialize, so it is null until initialize has run.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00FB2_AV18count ;
      private long[] P00FB3_AV18count ;
      private short aP5_Authorized ;
   }

   /// <summary>
   /// Builds and reads the two count statements for the procedure above. The SQL for each call
   /// depends on which inputs are nonzero.
   /// </summary>
   public class pwfuserhasanydocumentauthorizedaction__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
                if ( _GXflowDataStore == null )
                {
                   if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                      _GXflowDataStore = "Default";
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
                   if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                      _GXflowDBSchema = "";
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
                   if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                      _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
                if ( GXflowDBSchema != string.Empty)
                   return GXflowDBSchema + "." ;
                else
                   return string.Empty ;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the statement for cursor 0 and returns it as {sql, skip flags}. Each optional
      /// filter is added only for a nonzero input. Otherwise, its slot in the flag array is set to
      /// 1, so the matching ParDef (process, document, action, in that order) is not bound. For
      /// example, process 5, document 0 and action 2 give filters on WFPrcId and WFDocAcnId, flags
      /// {0,1,0} and two bound values. An id of 0 always means no filter.
      /// </summary>
      protected Object[] conditional_P00FB2(IGxContext context, int A599WFDocRRolCod, GxSimpleCollection<int> AV17roles, int AV13WFPrcId, long AV11WFDocId, short AV10WFAcnId, int A243WFPrcId, long A422WFDocId, short A423WFDocAcnId )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int4 = new short[3];
         Object[] GXv_Object5 = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM WFDocRo1";
         // The role codes are written into the SQL as a literal list formatted for DB2, not bound
         // as parameters.
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxDb2()).ValueList(AV17roles, "WFDocRRolCod IN (", ")") + ")");
         // Rows are limited to application id 1 whatever the inputs are.
         AddWhere(sWhereString, "(WFDocAppId = 1)");
         if ( ! (0==AV13WFPrcId) )
         {
            AddWhere(sWhereString, "(WFPrcId = ?)");
         }
         else
         {
            GXv_int4[0] = 1;
         }
         if ( ! (0==AV11WFDocId) )
         {
            AddWhere(sWhereString, "(WFDocId = ?)");
         }
         else
         {
            GXv_int4[1] = 1;
         }
         if ( ! (0==AV10WFAcnId) )
         {
            AddWhere(sWhereString, "(WFDocAcnId = ?)");
         }
         else
         {
            GXv_int4[2] = 1;
         }
         // The conditions collected by AddWhere follow the FROM clause.
         scmdbuf += sWhereString;
         scmdbuf += " FOR FETCH ONLY";
         GXv_Object5[0] = scmdbuf;
         GXv_Object5[1] = GXv_int4;
         return GXv_Object5 ;
      }

      /// <summary>
      /// Builds the statement for cursor 1 on the same scheme, with a fourth optional filter on
      /// task code. Flags follow prmP00FB3's order: process, task, document, action. For example,
      /// task 3 with everything else 0 adds only WFDocTTaskCod and gives flags {1,0,1,1}. All four
      /// at 0 leave only the role and application conditions.
      /// </summary>
      protected Object[] conditional_P00FB3(IGxContext context, int A429WFDocTRolCod, GxSimpleCollection<int> AV17roles, int AV13WFPrcId, short AV14WFTaskCod, long AV11WFDocId, short AV10WFAcnId, int A243WFPrcId, short A428WFDocTTaskCod, long A422WFDocId, short A423WFDocAcnId )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int6 = new short[4];
         Object[] GXv_Object7 = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM WFDocTs1";
         // Task-role codes come from the same collection as the role codes in cursor 0.
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxDb2()).ValueList(AV17roles, "WFDocTRolCod IN (", ")") + ")");
         AddWhere(sWhereString, "(WFDocAppId = 1)");
         if ( ! (0==AV13WFPrcId) )
         {
            AddWhere(sWhereString, "(WFPrcId = ?)");
         }
         else
         {
            GXv_int6[0] = 1;
         }
         if ( ! (0==AV14WFTaskCod) )
         {
            AddWhere(sWhereString, "(WFDocTTaskCod = ?)");
         }
         else
         {
            GXv_int6[1] = 1;
         }
         if ( ! (0==AV11WFDocId) )
         {
            AddWhere(sWhereString, "(WFDocId = ?)");
         }
         else
         {
            GXv_int6[2] = 1;
         }
         if ( ! (0==AV10WFAcnId) )
         {
            AddWhere(sWhereString, "(WFDocAcnId = ?)");
         }
         else
         {
            GXv_int6[3] = 1;
         }
         // The WHERE text is appended first, and the fetch-only clause goes after it.
         scmdbuf += sWhereString;
         scmdbuf += " FOR FETCH ONLY";
         GXv_Object7[0] = scmdbuf;
         GXv_Object7[1] = GXv_int6;
         return GXv_Object7 ;
      }

      /// <summary>
      /// Unpacks dynConstraints by position, so the caller must pack the values in the exact order
      /// of each builder's parameters: 8 values for cursor 0 and 10 for cursor 1. A value of the
      /// wrong type at any position fails its cast. Other cursor numbers go to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00FB2(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] , (int)dynConstraints[2] , (long)dynConstraints[3] , (short)dynConstraints[4] , (int)dynConstraints[5] , (long)dynConstraints[6] , (short)dynConstraints[7] );
               case 1 :
                     return conditional_P00FB3(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] , (int)dynConstraints[2] , (short)dynConstraints[3] , (long)dynConstraints[4] , (short)dynConstraints[5] , (int)dynConstraints[6] , (short)dynConstraints[7] , (long)dynConstraints[8] , (short)dynConstraints[9] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // The definitions are built on first call and then reused by every instance.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each list declares every optional marker in the order the builders append them.
          // Markers left out of the SQL are skipped through the flag arrays the builders return.
          Object[] prmP00FB2;
          prmP00FB2 = new Object[] {
          new ParDef("AV13WFPrcId",GXType.Int32,6,0) ,
          new ParDef("AV11WFDocId",GXType.Int64,10,0) ,
          new ParDef("AV10WFAcnId",GXType.Int16,4,0)
          };
          Object[] prmP00FB3;
          prmP00FB3 = new Object[] {
          new ParDef("AV13WFPrcId",GXType.Int32,6,0) ,
          new ParDef("AV14WFTaskCod",GXType.Int16,4,0) ,
          new ParDef("AV11WFDocId",GXType.Int64,10,0) ,
          new ParDef("AV10WFAcnId",GXType.Int16,4,0)
          };
          // The SQL for these two cursors is composed per call by the conditional_ builders
          // through getDynamicStatement.
          def= new CursorDef[] {
              new CursorDef("P00FB2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB2,1, GxCacheFrequency.HARDLY_EVER ,true,false )
             ,new CursorDef("P00FB3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB3,1, GxCacheFrequency.HARDLY_EVER ,true,false )
          };
       }
    }

    /// <summary>
    /// Each statement returns a single COUNT column, read as a long into slot 0 of the buffer for
    /// that cursor.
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
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       // Parameters are bound by the inherited logic, using the ParDef lists and the skip flags.
       setParameters(cursor, stmt, parms);
    }

 }

}
