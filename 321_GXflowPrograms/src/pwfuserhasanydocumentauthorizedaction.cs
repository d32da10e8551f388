/*
 * Takes a user code, process id, document id, task code and action id, and returns a short
 * Authorized value that starts at 0 on each run. The helper class builds two SELECT COUNT(*)
 * statements at run time: one over WFDocRo1 filtered by document role code and one over WFDocTs1
 * filtered by task role code. Both are limited to WFDocAppId 1 and to the role codes in AV17roles.
 * A zero id or code drops its filter, and setParameters binds only the values whose filters
 * remain. Each count lands in a one-element long array that initialize hands to the provider.
 */
namespace GXflow.Programs {
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;

   public partial class pwfuserhasanydocumentauthorizedaction : GXProcedure
   {
      /// <summary>
      /// Same lazily cached settings as the other procedures. The static fields belong to this
      /// class, so it reads the configuration once per process.
      /// </summary>
      private string GXflowDataStore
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

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Prefix "S." for a schema S, or empty when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: creates its own context, looks up the GAM and GXflow data stores by
      /// name, and sets IsMain so cleanup closes the connections.
      /// </summary>
      public pwfuserhasanydocumentauthorizedaction( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: uses the caller's context for both data store lookups and leaves IsMain
      /// false.
      /// </summary>
      public pwfuserhasanydocumentauthorizedaction( IGxContext context )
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
      /// Copies the five inputs, resets Authorized to 0, builds the provider, runs the body, then
      /// returns Authorized through the out parameter.
      /// </summary>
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
         this.AV8Authorized = 0 ;
         initialize();
         executePrivate();
         aP5_Authorized=this.AV8Authorized;
      }

      /// <summary>
      /// Function-style form that returns the Authorized value.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               int aP1_WFPrcId ,
                               long aP2_WFDocId ,
                               short aP3_WFTaskCod ,
                               short aP4_WFAcnId )
      {
         execute(aP0_WFUsrCod, aP1_WFPrcId, aP2_WFDocId, aP3_WFTaskCod, aP4_WFAcnId, out aP5_Authorized);
         return AV8Authorized ;
      }

      /// <summary>
      /// Runs on a fresh instance through the thread pool and returns once the work item is queued.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 int aP1_WFPrcId ,
                                 long aP2_WFDocId ,
                                 short aP3_WFTaskCod ,
                                 short aP4_WFAcnId ,
                                 out short aP5_Authorized )
      {
         pwfuserhasanydocumentauthorizedaction objpwfuserhasanydocumentauthorizedaction;
         objpwfuserhasanydocumentauthorizedaction = new pwfuserhasanydocumentauthorizedaction();
         objpwfuserhasanydocumentauthorizedaction.AV15WFUsrCod = aP0_WFUsrCod;
         objpwfuserhasanydocumentauthorizedaction.AV13WFPrcId = aP1_WFPrcId;
         objpwfuserhasanydocumentauthorizedaction.AV11WFDocId = aP2_WFDocId;
         objpwfuserhasanydocumentauthorizedaction.AV14WFTaskCod = aP3_WFTaskCod;
         objpwfuserhasanydocumentauthorizedaction.AV10WFAcnId = aP4_WFAcnId;
         objpwfuserhasanydocumentauthorizedaction.AV8Authorized = 0 ;
         objpwfuserhasanydocumentauthorizedaction.context.SetSubmitInitialConfig(context);
         objpwfuserhasanydocumentauthorizedaction.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfuserhasanydocumentauthorizedaction);
         aP5_Authorized=this.AV8Authorized;
      }

      /// <summary>
      /// Pool-thread wrapper: logs a failure under "SaltoStable" and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            pwfuserhasanydocumentauthorizedaction stateinfoInst = (pwfuserhasanydocumentauthorizedaction)stateInfo;
            stateinfoInst.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw e;
         }
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context.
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
      /// AV17roles starts empty on every run. The two one-element arrays are the result buffers for
      /// cursors 0 and 1, in that order; getResults writes each COUNT(*) into element 0 of the
      /// matching array.
      /// </summary>
      public override void initialize( )
      {
         AV17roles = new GxSimpleCollection<int>();
         scmdbuf = "";
         P00FB2_AV18count = new long[1] ;
         P00FB3_AV18count = new long[1] ;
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
         context.Gx_err = 0;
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
      /// Role codes that both count queries match through an IN list.
      /// </summary>
      private GxSimpleCollection<int> AV17roles ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00FB2_AV18count ;
      private long[] P00FB3_AV18count ;
      private short aP5_Authorized ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;

   }

   /// <summary>
   /// Builds the SQL text for the two count cursors on each call and binds only the parameters that
   /// text contains.
   /// </summary>
   public class pwfuserhasanydocumentauthorizedaction__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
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

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Uses the same configured data store that the procedure opened as dsDefault.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns the SQL text and a three-entry skip array, one entry per optional filter in
      /// process, document, action order. An entry of 1 means that filter was left out and its
      /// value must not be bound. Example: process 0, document 42, action 3 gives "... and (WFDocId
      /// = ?) and (WFDocAcnId = ?)" with skip array {1, 0, 0}.
      /// </summary>
      protected Object[] conditional_P00FB2( IGxContext context ,
                                             int A599WFDocRRolCod ,
                                             GxSimpleCollection<int> AV17roles ,
                                             int AV13WFPrcId ,
                                             long AV11WFDocId ,
                                             short AV10WFAcnId ,
                                             int A243WFPrcId ,
                                             long A422WFDocId ,
                                             short A423WFDocAcnId )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM WFDocRo1";
         // ValueList writes AV17roles into the text as a DB2-style IN list. The role codes are
         // therefore part of the statement, not ? parameters, which is why prmP00FB2 has no entry
         // for them.
         scmdbuf = scmdbuf + " WHERE (" + new GxDbmsUtils(new GxDb2()).ValueList( (System.Collections.IList)AV17roles, "WFDocRRolCod IN (", ")") + ")";
         // The app id is fixed at 1 in the text rather than passed as a parameter.
         scmdbuf = scmdbuf + " and (WFDocAppId = 1)";
         // A process id of 0 means no process filter; the skip flag is set instead.
         if ( ! (0==AV13WFPrcId) )
         {
            sWhereString = sWhereString + " and (WFPrcId = ?)";
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (0==AV11WFDocId) )
         {
            sWhereString = sWhereString + " and (WFDocId = ?)";
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (0==AV10WFAcnId) )
         {
            sWhereString = sWhereString + " and (WFDocAcnId = ?)";
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // Filters are appended in a fixed order, and setParameters follows the same order when it
         // numbers the ? markers.
         scmdbuf = scmdbuf + sWhereString;
         // FOR FETCH ONLY is the DB2 clause that declares the cursor read-only.
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Same scheme as conditional_P00FB2, but over WFDocTs1. A fourth optional filter, task code,
      /// sits second, so the skip array has four entries: process, task, document, action.
      /// </summary>
      protected Object[] conditional_P00FB3( IGxContext context ,
                                             int A429WFDocTRolCod ,
                                             GxSimpleCollection<int> AV17roles ,
                                             int AV13WFPrcId ,
                                             short AV14WFTaskCod ,
                                             long AV11WFDocId ,
                                             short AV10WFAcnId ,
                                             int A243WFPrcId ,
                                             short A428WFDocTTaskCod ,
                                             long A422WFDocId ,
                                             short A423WFDocAcnId )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int3 = new short[4];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM WFDocTs1";
         // Matches the task role code WFDocTRolCod against the same role list.
         scmdbuf = scmdbuf + " WHERE (" + new GxDbmsUtils(new GxDb2()).ValueList( (System.Collections.IList)AV17roles, "WFDocTRolCod IN (", ")") + ")";
         scmdbuf = scmdbuf + " and (WFDocAppId = 1)";
         if ( ! (0==AV13WFPrcId) )
         {
            sWhereString = sWhereString + " and (WFPrcId = ?)";
         }
         else
         {
            GXv_int3[0] = 1;
         }
         if ( ! (0==AV14WFTaskCod) )
         {
            sWhereString = sWhereString + " and (WFDocTTaskCod = ?)";
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( ! (0==AV11WFDocId) )
         {
            sWhereString = sWhereString + " and (WFDocId = ?)";
         }
         else
         {
            GXv_int3[2] = 1;
         }
         if ( ! (0==AV10WFAcnId) )
         {
            sWhereString = sWhereString + " and (WFDocAcnId = ?)";
         }
         else
         {
            GXv_int3[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Every dynConstraints entry is cast by position, so the order callers pass must match each
      /// conditional_ method's parameter list exactly. Any other cursor index falls back to the
      /// base class.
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

      /// <summary>
      /// Two read cursors. Indexes 0 and 1 line up with def and with the buffer arrays passed in
      /// initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00FB2;
            // Declared parameters for cursor 0, in the order the filters can appear. Only those
            // whose skip flag is 0 get bound.
            prmP00FB2 = new Object[] {
            new ParDef("AV13WFPrcId",GXType.Int32,6,0) ,
            new ParDef("AV11WFDocId",GXType.Int64,10,0) ,
            new ParDef("AV10WFAcnId",GXType.Int16,4,0)
            };
            Object[] prmP00FB3;
            // Declared parameters for cursor 1: process, task, document, action, matching the
            // order of the filters in conditional_P00FB3.
            prmP00FB3 = new Object[] {
            new ParDef("AV13WFPrcId",GXType.Int32,6,0) ,
            new ParDef("AV14WFTaskCod",GXType.Int16,4,0) ,
            new ParDef("AV11WFDocId",GXType.Int64,10,0) ,
            new ParDef("AV10WFAcnId",GXType.Int16,4,0)
            };
            // The statement text here is only the name scmdbuf; the real SQL is what
            // getDynamicStatement builds on each call.
            def= new CursorDef[] {
                new CursorDef("P00FB2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB2,1, GxCacheFrequency.HARDLY_EVER ,true,false )
               ,new CursorDef("P00FB3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB3,1, GxCacheFrequency.HARDLY_EVER ,true,false )
             };
         }
      }

      /// <summary>
      /// Each query returns one row with one column, COUNT(*), read as a long into element 0 of the
      /// cursor's buffer.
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

      /// <summary>
      /// parms starts with the skip flags from the conditional_ method, followed by the candidate
      /// values. sIdx counts only the values actually bound, so the ? positions stay contiguous.
      /// Example for cursor 0 with flags {1, 0, 0}: the process id is skipped, parms[4] (document
      /// id) binds at position 1 and parms[5] (action id) at position 2.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[3]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[4]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (short)parms[5]);
                  }
                  return;
               // Cursor 1 has four flags in parms[0..3] and values in parms[4..7], in process,
               // task, document, action order, matching prmP00FB3.
               case 1 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[4]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (short)parms[5]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[6]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (short)parms[7]);
                  }
                  return;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;

   }

}
