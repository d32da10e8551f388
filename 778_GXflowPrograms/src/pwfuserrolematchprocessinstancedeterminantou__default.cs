/*
 * Supplies the SQL Server statements for a process-instance and role check, using bracketed names
 * and WITH (NOLOCK). Cursor 0 counts WFPrcIns rows with a given instance id whose WFRstCod differs
 * from a given code. Cursor 1 selects the WFRoles1 rows matching a user code and role code. The
 * index of each cursor in def is the case number that setParameters and getResults use, so the
 * three must change together.
 */
namespace GXflow.Programs {
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
   public class pwfuserrolematchprocessinstancedeterminantou__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared by every instance. The schema prefix is therefore baked into the SQL
      /// text the first time cursorDefinitions runs.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            if ( ( object ) _GXflowDataStore == null )
            {
               // A missing GXflowDataStore key selects the data store named "Default", which
               // getDataStoreName reports.
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( ( object ) _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( ( object ) _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema "wf" turns "[WFPrcIns]" into "wf.[WFPrcIns]", while an empty schema leaves table
      /// names unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // The definitions must exist before the cursors wrap def[0] and def[1].
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
          // The null check keeps the parameter and SQL arrays from being rebuilt on later calls.
          if ( def == null )
          {
             Object[] prmP00OE2;
             // The order of these parameter descriptions matches the @ placeholders and the
             // positions bound in setParameters case 0. The instance id is declared as
             // Decimal(10,0) but bound as a long.
             prmP00OE2 = new Object[] {
             new Object[] {"@AV20WFInsPrcId",SqlDbType.Decimal,10,0} ,
             new Object[] {"@AV8WFRstCod",SqlDbType.Char,40,0}
             } ;
             Object[] prmP00OE3;
             // The user code comes first and the role code second, matching setParameters case 1.
             prmP00OE3 = new Object[] {
             new Object[] {"@AV23WFUsrCod",SqlDbType.Char,30,0} ,
             new Object[] {"@AV22WFRolCod",SqlDbType.Int,6,0}
             } ;
             def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                 new GeneXus.Data.NTier.ADO.CursorDef("P00OE2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK) WHERE ([WFInsPrcId] = @AV20WFInsPrcId) AND ([WFRstCod] <> @AV8WFRstCod) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPSTOP, false, this,prmP00OE2,1, (short)0,true,false )
                ,new GeneXus.Data.NTier.ADO.CursorDef("P00OE3", "SELECT [WFRolCod], [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK) WHERE [WFUsrCod] = @AV23WFUsrCod and [WFRolCod] = @AV22WFRolCod ORDER BY [WFUsrCod], [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPSTOP, false, this,prmP00OE3,100, (short)1,true,false )
             };
          }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // COUNT(*) always returns one row, so buf[0][0] holds the count, and 0 means no
             // matching rows.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // Columns come back in SELECT order: the role code first as an int, then the user
             // code as a string.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // Parameters are bound by position, starting at 1, and the casts expect callers to
                // pass the instance id as a long and the status code as a string.
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
       }
    }

 }

}
