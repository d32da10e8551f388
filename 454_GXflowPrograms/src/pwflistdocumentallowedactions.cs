/*
 * Lists the action ids allowed on workflow documents of one process. The list can be narrowed to
 * one document, one task and required actions only. execute stores the inputs, initialize builds
 * the buffers and provider, and ExecutePrivate picks one of two cursors: with task code 0 it reads
 * WFDocRo1 by process, otherwise WFDocTs1 by process and task. Before a cursor runs, dynParam
 * hands the filter values to the helper class, whose getDynamicStatement builds the SQL with WHERE
 * clauses only for the filters in use. Each returned action id is added to the output collection,
 * and the error output is set to 0 before the query.
 */
using System;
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
   public class pwflistdocumentallowedactions : GXProcedure
   {
      /// <summary>
      /// Read from configuration once and cached in a static field shared by all instances. Uses
      /// "Default" when the key is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Empty when the key is missing, which leaves table names unqualified.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Gives "schema." or an empty string, concatenated directly before the bracketed table name
      /// in both queries.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone use: own context, and IsMain = true makes cleanup close its connections.
      /// </summary>
      public pwflistdocumentallowedactions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use: the caller's context is shared, and IsMain = false keeps its connections open
      /// after cleanup.
      /// </summary>
      public pwflistdocumentallowedactions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// A document id of 0 means no document filter. required = 1 limits the task branch to
      /// actions marked 'Y'; any other value adds no filter.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           int aP1_WFPrcId ,
                           short aP2_WFTaskCod ,
                           long aP3_WFDocId ,
                           short aP4_required ,
                           out GxSimpleCollection<short> aP5_actions ,
                           out short aP6_WFError )
      {
         this.AV28WFUsrSH = aP0_WFUsrSH;
         this.AV25WFPrcId = aP1_WFPrcId;
         this.AV26WFTaskCod = aP2_WFTaskCod;
         this.AV17WFDocId = aP3_WFDocId;
         this.AV14required = aP4_required;
         this.AV9actions = new GxSimpleCollection<short>() ;
         this.AV19WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP5_actions=this.AV9actions;
         aP6_WFError=this.AV19WFError;
      }

      public short executeUdp( string aP0_WFUsrSH ,
                               int aP1_WFPrcId ,
                               short aP2_WFTaskCod ,
                               long aP3_WFDocId ,
                               short aP4_required ,
                               out GxSimpleCollection<short> aP5_actions )
      {
         // Returns the error code and hands back the action list through the out parameter.
         execute(aP0_WFUsrSH, aP1_WFPrcId, aP2_WFTaskCod, aP3_WFDocId, aP4_required, out aP5_actions, out aP6_WFError);
         return AV19WFError ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 int aP1_WFPrcId ,
                                 short aP2_WFTaskCod ,
                                 long aP3_WFDocId ,
                                 short aP4_required ,
                                 out GxSimpleCollection<short> aP5_actions ,
                                 out short aP6_WFError )
      {
         this.AV28WFUsrSH = aP0_WFUsrSH;
         this.AV25WFPrcId = aP1_WFPrcId;
         this.AV26WFTaskCod = aP2_WFTaskCod;
         this.AV17WFDocId = aP3_WFDocId;
         this.AV14required = aP4_required;
         this.AV9actions = new GxSimpleCollection<short>() ;
         this.AV19WFError = 0 ;
         SubmitImpl();
         aP5_actions=this.AV9actions;
         aP6_WFError=this.AV19WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Task code 0 selects the process-level cursor over WFDocRo1. Any other code, including
         // negative ones, selects the task-level cursor over WFDocTs1 filtered by that code.
         if ( AV26WFTaskCod == 0 )
         {
            // This object array is what getDynamicStatement receives as dynConstraints, so its
            // order must match conditional_P003M2's parameters after the context. The A fields
            // only fill slots; the builder's choice depends on AV17WFDocId alone.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV17WFDocId ,
                                                 A422WFDocId ,
                                                 AV25WFPrcId ,
                                                 A243WFPrcId ,
                                                 A426WFDocAppId } ,
                                                 new int[]{
                                                 4, 4, 3, 3, 4
                                                 }
            });
            /* Using cursor P003M2 */
            pr_default.execute(0, new Object[] {AV25WFPrcId, AV17WFDocId});
            // Parameters follow prmP003M2: process id, then document id. The query is SELECT
            // DISTINCT over the action id alone, so each id appears once per call even when
            // several documents grant it.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Only A423WFDocAcnId comes from a real column. The query returns NULL for the
               // other three, so these copies carry no row data.
               A422WFDocId = P003M2_A422WFDocId[0];
               A426WFDocAppId = P003M2_A426WFDocAppId[0];
               A243WFPrcId = P003M2_A243WFPrcId[0];
               A423WFDocAcnId = P003M2_A423WFDocAcnId[0];
               AV9actions.Add(A423WFDocAcnId, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            // Nine constraint values in the order of conditional_P003M3's parameters. Of these,
            // the builder's decisions depend only on AV17WFDocId and AV14required.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV17WFDocId ,
                                                 AV14required ,
                                                 A422WFDocId ,
                                                 A430WFAcnReq ,
                                                 A428WFDocTTaskCod ,
                                                 AV26WFTaskCod ,
                                                 AV25WFPrcId ,
                                                 A243WFPrcId ,
                                                 A426WFDocAppId } ,
                                                 new int[]{
                                                 4, 2, 4, 2, 2, 3, 3, 4
                                                 }
            });
            /* Using cursor P003M3 */
            pr_default.execute(1, new Object[] {AV25WFPrcId, AV26WFTaskCod, AV17WFDocId});
            // Parameters follow prmP003M3: process id, task code, document id. Rows are collected
            // the same way as in the first branch.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A430WFAcnReq = P003M3_A430WFAcnReq[0];
               A422WFDocId = P003M3_A422WFDocId[0];
               A426WFDocAppId = P003M3_A426WFDocAppId[0];
               A428WFDocTTaskCod = P003M3_A428WFDocTTaskCod[0];
               A243WFPrcId = P003M3_A243WFPrcId[0];
               A423WFDocAcnId = P003M3_A423WFDocAcnId[0];
               AV9actions.Add(A423WFDocAcnId, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // Both branches fall through to cleanup, which closes the cursors and, for a standalone
         // run, the connections.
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
         // Rows are added to this collection, which replaces the one execute created just before
         // calling initialize; execute then copies it out.
         AV9actions = new GxSimpleCollection<short>();
         P003M2_A422WFDocId = new long[1] ;
         P003M2_A426WFDocAppId = new long[1] ;
         P003M2_A243WFPrcId = new int[1] ;
         P003M2_A423WFDocAcnId = new short[1] ;
         A430WFAcnReq = "";
         P003M3_A430WFAcnReq = new string[] {""} ;
         P003M3_A422WFDocId = new long[1] ;
         P003M3_A426WFDocAppId = new long[1] ;
         P003M3_A428WFDocTTaskCod = new short[1] ;
         P003M3_A243WFPrcId = new int[1] ;
         P003M3_A423WFDocAcnId = new short[1] ;
         // Buffer groups are indexed by cursor number. Inside each group the arrays follow the
         // SELECT column order that getResults writes into buf.
         pr_default = new DataStoreProvider(context, new pwflistdocumentallowedactions__default(),
            new Object[][] {
                new Object[] {
               P003M2_A422WFDocId, P003M2_A426WFDocAppId, P003M2_A243WFPrcId, P003M2_A423WFDocAcnId
               }
               , new Object[] {
               P003M3_A430WFAcnReq, P003M3_A422WFDocId, P003M3_A426WFDocAppId, P003M3_A428WFDocTTaskCod, P003M3_A243WFPrcId, P003M3_A423WFDocAcnId
               }
            }
         );
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      private short AV26WFTaskCod ;
      private short AV14required ;
      private short AV19WFError ;
      private short A423WFDocAcnId ;
      private short A428WFDocTTaskCod ;
      private int AV25WFPrcId ;
      private int A243WFPrcId ;
      private long AV17WFDocId ;
      private long A422WFDocId ;
      private long A426WFDocAppId ;
      private string A430WFAcnReq ;
      private string AV28WFUsrSH ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<short> AV9actions ;
      private IDataStoreProvider pr_default ;
      private long[] P003M2_A422WFDocId ;
      private long[] P003M2_A426WFDocAppId ;
      private int[] P003M2_A243WFPrcId ;
      private short[] P003M2_A423WFDocAcnId ;
      private string[] P003M3_A430WFAcnReq ;
      private long[] P003M3_A422WFDocId ;
      private long[] P003M3_A426WFDocAppId ;
      private short[] P003M3_A428WFDocTTaskCod ;
      private int[] P003M3_A243WFPrcId ;
      private short[] P003M3_A423WFDocAcnId ;
      private GxSimpleCollection<short> aP5_actions ;
      private short aP6_WFError ;
   }

   public class pwflistdocumentallowedactions__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Builds cursor 0's SQL for one call and returns the text plus a flag array with one short
      /// per ParDef in prmP003M2. A slot set to 1 marks the parameter whose condition was left out
      /// of the WHERE.
      /// </summary>
      protected Object[] conditional_P003M2(IGxContext context, long AV17WFDocId ,
                                            long A422WFDocId ,
                                            int AV25WFPrcId ,
                                            int A243WFPrcId ,
                                            long A426WFDocAppId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmddynamic;
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         // The inner query uses TOP(100) PERCENT because SQL Server rejects ORDER BY in a derived
         // table without TOP. The outer DISTINCT keeps only WFDocAcnId, the rest being NULL
         // literals, so duplicate ids collapse.
         scmddynamic = "SELECT DISTINCT NULL AS [WFDocId], NULL AS [WFDocAppId], NULL AS [WFPrcId], [WFDocAcnId] FROM ( SELECT TOP(100) PERCENT [WFDocId], [WFDocAppId], [WFPrcId], [WFDocAcnId] FROM "+GXflowDBSchemaPrefix+"[WFDocRo1] WITH (NOLOCK)";
         AddWhere(sWhereString, "([WFPrcId] = @AV25WFPrcId and [WFDocAppId] = 1)");
         // Example: process 7 with document 0 keeps only the process filter and sets flag 1 for
         // @AV17WFDocId. Document 42 adds ([WFDocId] = @AV17WFDocId) and leaves the flag 0.
         if ( ! (0==AV17WFDocId) )
         {
            AddWhere(sWhereString, "([WFDocId] = @AV17WFDocId)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // The WHERE clauses must be appended before the ORDER BY and before the parenthesis that
         // closes the derived table DistinctT.
         scmddynamic = scmddynamic + sWhereString;
         scmddynamic = scmddynamic + " ORDER BY [WFPrcId], [WFDocAppId]";
         scmddynamic = scmddynamic + ") DistinctT";
         GXv_Object2[0] = scmddynamic;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Same scheme as conditional_P003M2 but over WFDocTs1, with three flags matching prmP003M3:
      /// process id, task code and document id.
      /// </summary>
      protected Object[] conditional_P003M3(IGxContext context, long AV17WFDocId ,
                                            short AV14required ,
                                            long A422WFDocId ,
                                            string A430WFAcnReq ,
                                            short A428WFDocTTaskCod ,
                                            short AV26WFTaskCod ,
                                            int AV25WFPrcId ,
                                            int A243WFPrcId ,
                                            long A426WFDocAppId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmddynamic;
         short[] GXv_int3 = new short[3];
         Object[] GXv_Object4 = new Object[2];
         scmddynamic = "SELECT DISTINCT NULL AS [WFAcnReq], NULL AS [WFDocId], NULL AS [WFDocAppId], NULL AS [WFDocTTaskCod], NULL AS [WFPrcId], [WFDocAcnId] FROM ( SELECT TOP(100) PERCENT [WFAcnReq], [WFDocId], [WFDocAppId], [WFDocTTaskCod], [WFPrcId], [WFDocAcnId] FROM "+GXflowDBSchemaPrefix+"[WFDocTs1] WITH (NOLOCK)";
         AddWhere(sWhereString, "([WFPrcId] = @AV25WFPrcId and [WFDocAppId] = 1)");
         // The task filter is unconditional here because ExecutePrivate uses this cursor only for
         // a non-zero task code.
         AddWhere(sWhereString, "([WFDocTTaskCod] = @AV26WFTaskCod)");
         if ( ! (0==AV17WFDocId) )
         {
            AddWhere(sWhereString, "([WFDocId] = @AV17WFDocId)");
         }
         else
         {
            // Index 2 is @AV17WFDocId, the third ParDef in prmP003M3.
            GXv_int3[2] = 1;
         }
         // Only the value 1 adds the required filter; 0 or any other value returns required and
         // optional actions alike. The literal 'Y' needs no parameter, so the flag array is
         // unchanged.
         if ( AV14required == 1 )
         {
            AddWhere(sWhereString, "([WFAcnReq] = 'Y')");
         }
         scmddynamic = scmddynamic + sWhereString;
         scmddynamic = scmddynamic + " ORDER BY [WFPrcId], [WFDocAppId]";
         scmddynamic = scmddynamic + ") DistinctT";
         GXv_Object4[0] = scmddynamic;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Casts each slot of the dynParam array to the builder's parameter type, so any change to
      /// that array's order or types must be mirrored here. Other cursor numbers go to the base
      /// class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P003M2(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (long)dynConstraints[4] );
               case 1 :
                     return conditional_P003M3(context, (long)dynConstraints[0] , (short)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (long)dynConstraints[8] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
     /// <summary>
     /// Cursor definitions are built once and shared through this static field by all instances.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP003M2;
          // Names and order must match the @ markers in the built SQL and the values passed to
          // pr_default.execute.
          prmP003M2 = new Object[] {
          new ParDef("@AV25WFPrcId",GXType.Int32,6,0) ,
          new ParDef("@AV17WFDocId",GXType.Int64,10,0)
          };
          Object[] prmP003M3;
          prmP003M3 = new Object[] {
          new ParDef("@AV25WFPrcId",GXType.Int32,6,0) ,
          new ParDef("@AV26WFTaskCod",GXType.Int16,4,0) ,
          new ParDef("@AV17WFDocId",GXType.Int64,10,0)
          };
          def= new CursorDef[] {
              new CursorDef("P003M2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M2, 100, GxCacheFrequency.HARDLY_EVER ,false, false )
             ,new CursorDef("P003M3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M3, 100, GxCacheFrequency.HARDLY_EVER ,false, false )
          };
       }
    }


    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Positions 1 to 4 follow the SELECT list of conditional_P003M2; only position 4
             // holds row data.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             // WFAcnReq is read as a one-character string, the width of the 'Y' it is compared
             // with.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
       }
    }

 }

}
