/*
 * Provides SQL Server data access for a team performance listing through three cursors. Cursor 0
 * reads the users in one role, cursor 1 lists users, and cursor 2 counts one user's work items in
 * a time window. Cursor definitions are built once into a static array, with each table name
 * prefixed by an optional schema read from configuration. Cursor 2's SQL is assembled per call by
 * getDynamicStatement, which also returns skip flags that setParameters reads so bound values
 * follow the placeholders actually present. getResults copies each fetched row into the caller's
 * buffers by column position.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Configuration;
namespace GXflow.Programs {
   public class wfteamperformance__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and filled only on the first cursorDefinitions call, so the schema
      /// prefix in effect at that moment is baked into the static SQL for the life of the process.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// These three fields cache configuration values; null means the key has not been looked up
      /// yet, so each lookup happens once per process.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               // When the key is absent from configuration, GetValueOf returns false and the name
               // "Default" is used.
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default"  ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  // An empty schema makes GXflowDBSchemaPrefix return an empty string, so table
                  // names go unqualified.
                  _GXflowDBSchema = ""  ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = ""  ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Example: a configured schema "wf" turns "[WFWrkItems]" into "wf.[WFWrkItems]".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      /// <summary>
      /// Returns a two-element array: the SQL text, then a five-slot short array of skip flags. A
      /// flag of 1 tells setParameters to leave that parameter out. Only A559WFPrcUID and
      /// A271WFTaskName are not used in the text.
      /// </summary>
      protected Object[] conditional_H00154( IGxContext context ,
                                             string AV64processGUID ,
                                             string AV55taskName ,
                                             string A559WFPrcUID ,
                                             string A271WFTaskName ,
                                             DateTime AV62datetimeStart ,
                                             DateTime AV63datetimeEnd )
      {
         string sTSQLStrConstraints ;
         string sCommand ;
         short[] GXv_int3;
         Object[] GXv_Object2;
         String[] scmdbuf;
         // Slots 0 to 2 (user, start, end) stay 0 because those conditions are always present.
         // Slots 3 and 4 follow the optional process and task filters.
         GXv_int3 = new short[5] ;
         sTSQLStrConstraints = "";
         scmdbuf = new String[]{"", "", "", "", "", "", ""} ;
         scmdbuf[0] = "SELECT COUNT(*), COUNT(*) FROM ((" ;
         scmdbuf[1] = GXflowDBSchemaPrefix;
         scmdbuf[2] = "[WFWrkItems] T1 WITH (NOLOCK) INNER JOIN " ;
         scmdbuf[3] = GXflowDBSchemaPrefix;
         scmdbuf[4] = "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId]) INNER JOIN " ;
         scmdbuf[5] = GXflowDBSchemaPrefix;
         scmdbuf[6] = "[WFTask] T3 WITH (NOLOCK) ON T3.[WFPrcId] = T1.[WFPrcId] AND T3.[WFTaskCod] = T1.[WFTaskCod])";
         sCommand = String.Concat(scmdbuf);
         // Only work items of this user with status code 'C' are counted.
         sCommand = sCommand + " WHERE (T1.[WFItemUsrCod] = @AV5WFUsrCod and T1.[WFStsCod] = 'C')";
         // The window is half-open: an item ending exactly at AV63datetimeEnd is excluded, one
         // ending exactly at AV62datetimeStart is included.
         sCommand = sCommand + " and (T1.[WFItemEnd] >= @AV62datetimeStart)";
         sCommand = sCommand + " and (T1.[WFItemEnd] < @AV63datetimeEnd)";
         // RTrim makes a value made only of spaces count as empty, so it drops the filter instead
         // of matching blanks.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64processGUID)) )
         {
            sTSQLStrConstraints = sTSQLStrConstraints + " and (T2.[WFPrcUID] = @AV64processGUID)";
         }
         else
         {
            GXv_int3[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55taskName)) )
         {
            sTSQLStrConstraints = sTSQLStrConstraints + " and (T3.[WFTaskName] = @AV55taskName)";
         }
         else
         {
            GXv_int3[4] = 1;
         }
         sCommand = sCommand + sTSQLStrConstraints;
         sCommand = sCommand + "";
         GXv_Object2 = new Object [2] ;
         GXv_Object2[0] = sCommand;
         GXv_Object2[1] = GXv_int3;
         return GXv_Object2 ;
      }

      /// <summary>
      /// For cursor 2, dynConstraints must hold processGUID, taskName, the two A-values and then
      /// the start and end dates, in that order, or the casts throw. Other cursors use the base
      /// implementation.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     return conditional_H00154(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Array positions 0, 1 and 2 are the cursor numbers used by the switch statements in
      /// getResults and setParameters, so the order must match.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    private void cursorDefinitions( )
    {
       // The null check keeps the definitions from being rebuilt on later calls.
       if ( def == null )
       {
          Object[] prmH00152;
          prmH00152 = new Object[] {
          new Object[] {"@AV47roleId",SqlDbType.Int,6,0}
          } ;
          Object[] prmH00153;
          prmH00153 = new Object[] {
          } ;
          Object[] prmH00154;
          prmH00154 = new Object[] {
          new Object[] {"@AV5WFUsrCod",SqlDbType.Char,40,0} ,
          new Object[] {"@AV62datetimeStart",SqlDbType.DateTime,8,5} ,
          new Object[] {"@AV63datetimeEnd",SqlDbType.DateTime,8,5} ,
          new Object[] {"@AV64processGUID",SqlDbType.Char,40,0} ,
          new Object[] {"@AV55taskName",SqlDbType.Char,100,0}
          } ;
          // Both list cursors restrict users with the same subquery on the WFUsers flags
          // WFUsrInternal, WFUsrBloc, WFUsrOut and WFUsrAccType. Cursor 0 orders by role and then
          // name, cursor 1 by name. The 40 and 100 parameter sizes match the string lengths read
          // in getResults.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
          new GeneXus.Data.NTier.ADO.CursorDef("H00152", "SELECT T1.[WFRolCod], T1.[WFUsrCod], T2.[WFUsrName] FROM (" + GXflowDBSchemaPrefix + "[WFRoles1] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFUsrCod]) WHERE (T1.[WFRolCod] = @AV47roleId) AND (T1.[WFUsrCod] IN ( SELECT V2000.[WFUsrCod] FROM (SELECT [WFUsrCod], [WFUsrInternal], [WFUsrBloc], [WFUsrOut], [WFUsrAccType] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE ([WFUsrInternal] = 0) AND ([WFUsrBloc] = 0) AND ([WFUsrOut] = 0) AND ([WFUsrAccType] = 'U'))V2000)) ORDER BY T1.[WFRolCod], T2.[WFUsrName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00152,100, 1 ,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("H00153", "SELECT [WFUsrCod], [WFUsrName] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] IN ( SELECT V2000.[WFUsrCod] FROM (SELECT [WFUsrCod], [WFUsrInternal], [WFUsrBloc], [WFUsrOut], [WFUsrAccType] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE ([WFUsrInternal] = 0) AND ([WFUsrBloc] = 0) AND ([WFUsrOut] = 0) AND ([WFUsrAccType] = 'U'))V2000) ORDER BY [WFUsrName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00153,100, 1 ,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("H00154", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00154,1, 0 ,true,false )
          };
       }
    }

    /// <summary>
    /// Each buf element is an array, and only element 0 is written per fetched row. Column indexes
    /// are 1-based and follow the SELECT order of each cursor.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
       {
          switch ( cursor )
          {
                case 0 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 40);
                   ((string[]) buf[2])[0] = rslt.getString(3, 100);
                   return;
                case 1 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 40);
                   ((string[]) buf[1])[0] = rslt.getString(2, 100);
                   return;
                // Both columns come from the two COUNT(*) expressions of cursor 2, so they always
                // hold the same value.
                case 2 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((long[]) buf[1])[0] = rslt.getLong(2);
                   return;
          }
       }

    /// <summary>
    /// Cursor 1 has no parameters, so it has no case.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // parms holds the five skip flags from conditional_H00154 followed by the five
             // values, in placeholder order. sIdx counts only the parameters that are bound.
             // Example: with a blank processGUID and task "Approve", the flags are {0,0,0,1,0}, so
             // the user, start and end take positions 1 to 3 and parms[9] goes to position 4,
             // matching @AV55taskName.
             case 2 :
                short sIdx;
                sIdx = 0;
                // Each flag is checked in the order its placeholder appears in the SQL. Reordering
                // these blocks would shift positions and bind values to the wrong placeholders.
                if ( (short)(System.Convert.ToInt16(parms[0])) == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[5]);
                }
                if ( (short)(System.Convert.ToInt16(parms[1])) == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameterDatetime(sIdx, (DateTime)parms[6]);
                }
                if ( (short)(System.Convert.ToInt16(parms[2])) == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameterDatetime(sIdx, (DateTime)parms[7]);
                }
                if ( (short)(System.Convert.ToInt16(parms[3])) == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[8]);
                }
                if ( (short)(System.Convert.ToInt16(parms[4])) == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[9]);
                }
                return;
       }
    }

 }

}
