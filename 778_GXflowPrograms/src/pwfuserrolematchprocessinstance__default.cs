/*
 * Holds the single SQL query for the role-match procedure, which selects role and user codes from
 * WFRoles1 where both equal the given values. cursorDefinitions creates the static definition the
 * first time getCursors runs. setParameters binds the user code and then the role code. getResults
 * copies each row's two columns into the buffers the procedure registered.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GXflow.Programs
{
   public class pwfuserrolematchprocessinstance__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Reads configuration on first use and caches the value in a static field, defaulting to
      /// "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( ( (string)(_GXflowDataStore) == null ) )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDataStore;
      private string GXflowDBSchema
      {
         get {
            if ( ( (string)(_GXflowDBSchema) == null ) )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXflowDBSchema;
      private string GXFlowDeclareRI
      {
         get {
            if ( ( (string)(_GXFlowDeclareRI) == null ) )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXFlowDeclareRI;
      /// <summary>
      /// A schema of "wf" qualifies the table as wf.[WFRoles1]; an empty schema leaves it
      /// unqualified.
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
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // The definition is built only while def is null, so the SQL text with its schema prefix
         // is composed once and then shared.
         if ( def == null )
         {
            Object[] prmP00AS2;
            prmP00AS2 = new Object[] {
            new Object[] {"@AV21WFUsrCod",SqlDbType.Char,30,0} ,
            new Object[] {"@AV20WFRolCod",SqlDbType.Int,6,0}
            } ;
            // Filters on both columns, so a row comes back only when that exact user and role pair
            // is stored. The ORDER BY lists the same two columns.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00AS2", "SELECT [WFRolCod], [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK) WHERE [WFUsrCod] = @AV21WFUsrCod and [WFRolCod] = @AV20WFRolCod ORDER BY [WFUsrCod], [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AS2,100,1,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the integer role code and then the user code into slots 0 and 1. This is
               // the same order in which the procedure's initialize registered P00AS2_A86WFRolCod
               // and P00AS2_A80WFUsrCod.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // parms[0] must be the user code string and parms[1] the role code int, matching
               // the placeholders @AV21WFUsrCod and @AV20WFRolCod in that order.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
