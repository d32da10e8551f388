/*
 * Supplies the SQL for two permission checks. Each one counts document rows that are tied to any
 * of a caller's role codes and restricted to WFDocAppId 1: cursor 0 counts rows in WFDocRo1 and
 * cursor 1 counts rows in WFDocTs1. The process, task, document and action filters are added only
 * when their values are non-zero, and the matching unusedParms slot is flagged otherwise. The role
 * codes are written straight into the SQL as an IN list rather than bound as parameters.
 * getResults copies the single COUNT value into buffer 0 for either cursor.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
using System;
using System.Text;
namespace GXflow.Programs {
   public class pwfuserhasanydocumentauthorizedaction__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// This static cache is read from configuration once and shared by all instances; a missing
      /// key yields "Default". The schema and RI caches below work the same way with an
      /// empty-string default.
      /// </summary>
      private static string _GXflowDataStore  ;
      
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore;
         }
      }

            private static string _GXflowDBSchema;
      
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema;
         }
      }
            private static string _GXFlowDeclareRI;
      
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }
      
      private  string GXflowDBSchemaPrefix
      {
         get {
            // A non-empty schema such as "wf" yields "wf." in front of the table names; an empty
            // schema leaves them bare.
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }
     protected Object[] conditional_P00FB2(IGxContext context, int A599WFDocRRolCod, GeneXus.Utils.GxSimpleCollection<int> AV17roles, int AV13WFPrcId, long AV11WFDocId, short AV10WFAcnId, int A243WFPrcId, long A422WFDocId, short A423WFDocAcnId )
    {
       System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
       short[] unusedParms = new short[3];
       string scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFDocRo1] WITH (NOLOCK)";
       // GxDbmsUtils renders the role collection as a SQL Server IN list on WFDocRRolCod, so every
       // role value becomes literal SQL text.
       AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList(AV17roles, "[WFDocRRolCod] IN (", ")") + ")");
       AddWhere(sWhereString, "([WFDocAppId] = 1)");
      // Zero means no filter: with a process id of 5, a document id of 0 and an action id of 3,
      // the SQL gets the process and action conditions, and unusedParms ends up as {0,1,0}.
      if ( ! (0==AV13WFPrcId))
      {
         AddWhere(sWhereString, "([WFPrcId] = @AV13WFPrcId)");
      }
      else
      {
         unusedParms[0] = 1;
      }
      if ( ! (0==AV11WFDocId))
      {
         AddWhere(sWhereString, "([WFDocId] = @AV11WFDocId)");
      }
      else
      {
         unusedParms[1] = 1;
      }
      if ( ! (0==AV10WFAcnId))
      {
         AddWhere(sWhereString, "([WFDocAcnId] = @AV10WFAcnId)");
      }
      else
      {
         unusedParms[2] = 1;
      }
      // The flags in unusedParms are indexed like prmP00FB2: process, document, action.
      return new Object[] { scmdbuf + sWhereString, unusedParms };
    }

     protected Object[] conditional_P00FB3(IGxContext context, int A429WFDocTRolCod, GeneXus.Utils.GxSimpleCollection<int> AV17roles, int AV13WFPrcId, short AV14WFTaskCod, long AV11WFDocId, short AV10WFAcnId, int A243WFPrcId, short A428WFDocTTaskCod, long A422WFDocId, short A423WFDocAcnId )
    {
       System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
       short[] unusedParms = new short[4];
       string scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFDocTs1] WITH (NOLOCK)";
       // This is the same role IN-list pattern, applied to WFDocTRolCod of the WFDocTs1 table.
       AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList(AV17roles, "[WFDocTRolCod] IN (", ")") + ")");
       AddWhere(sWhereString, "([WFDocAppId] = 1)");
      if ( ! (0==AV13WFPrcId))
      {
         AddWhere(sWhereString, "([WFPrcId] = @AV13WFPrcId)");
      }
      else
      {
         unusedParms[0] = 1;
      }
      // The task code filter applies only to this task-level count, and its flag is slot 1. The
      // four slots follow prmP00FB3: process, task, document, action.
      if ( ! (0==AV14WFTaskCod))
      {
         AddWhere(sWhereString, "([WFDocTTaskCod] = @AV14WFTaskCod)");
      }
      else
      {
         unusedParms[1] = 1;
      }
      if ( ! (0==AV11WFDocId))
      {
         AddWhere(sWhereString, "([WFDocId] = @AV11WFDocId)");
      }
      else
      {
         unusedParms[2] = 1;
      }
      if ( ! (0==AV10WFAcnId))
      {
         AddWhere(sWhereString, "([WFDocAcnId] = @AV10WFAcnId)");
      }
      else
      {
         unusedParms[3] = 1;
      }
      return new Object[] { scmdbuf + sWhereString, unusedParms };
    }

    public override Object[] getDynamicStatement( int cursor ,
                                                  IGxContext context ,
                                                  Object[] dynConstraints )
    {
       switch ( cursor )
       {
                case 0 :
                     // The casts fix the dynConstraints layout: the role code, the role
                     // collection, the three filter values, then three row fields. A caller must
                     // pass objects of exactly these types in this order, or the cast fails.
                     return conditional_P00FB2(context, (int)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<int>)dynConstraints[1] , (int)dynConstraints[2] , (long)dynConstraints[3] , (short)dynConstraints[4] , (int)dynConstraints[5] , (long)dynConstraints[6] , (short)dynConstraints[7] );
               case 1 :
                     // Cursor 1 expects ten objects, because the task code and the matching row
                     // task code sit in the filter and row groups.
                     return conditional_P00FB3(context, (int)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<int>)dynConstraints[1] , (int)dynConstraints[2] , (short)dynConstraints[3] , (long)dynConstraints[4] , (short)dynConstraints[5] , (int)dynConstraints[6] , (short)dynConstraints[7] , (long)dynConstraints[8] , (short)dynConstraints[9] );
       }
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
       ,new ForEachCursor(def[1])
     };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static, so both cursor definitions are created once and shared by every helper
       // instance.
       if ( def == null )
       {
          Object[] prmP00FB2;
                    prmP00FB2 = new Object[] {
                    new ParDef("@AV13WFPrcId",GXType.Int32,6,0) ,
                    new ParDef("@AV11WFDocId",GXType.Int64,10,0) ,
                    new ParDef("@AV10WFAcnId",GXType.Int16,4,0)
          };
                    Object[] prmP00FB3;
                    prmP00FB3 = new Object[] {
                    new ParDef("@AV13WFPrcId",GXType.Int32,6,0) ,
                    new ParDef("@AV14WFTaskCod",GXType.Int16,4,0) ,
                    new ParDef("@AV11WFDocId",GXType.Int64,10,0) ,
                    new ParDef("@AV10WFAcnId",GXType.Int16,4,0)
          };
          // Both cursors are given 1 in their CursorDef and use GxCacheFrequency.HARDLY_EVER.
          def= new CursorDef[] {
              new CursorDef("P00FB2", "scmdbuf", false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB2, 1,GxCacheFrequency.HARDLY_EVER,true,false )
             ,new CursorDef("P00FB3", "scmdbuf", false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB3, 1,GxCacheFrequency.HARDLY_EVER,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Both statements return a single COUNT(*) column, so each cursor writes one long
             // into buffer 0.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
    }

 }

}
