/*
 * Defines two read cursors in the GXflow data store: one looks up a process instance, the other an
 * attribute of a process. Cursor 0 reads WFInsPrcId and WFPrcId from WFInstPrc for one instance
 * id. Cursor 1 reads WFAttributes for a given process id and attribute id. Both read WITH
 * (NOLOCK), sort by their key columns and prefix the table with the configured schema. getResults
 * copies each fetched row into single-element arrays supplied by the caller of the cursor.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   public class pwfdtpigetappdatabyname__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               // Read once and kept in a static field; when the key is missing from configuration
               // the store name is Default.
               if ( ! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if ( ! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            // With schema wf the prefix is "wf.", giving wf.[WFInstPrc]; an empty schema leaves
            // table names unqualified.
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Both cursors are ForEachCursor because both are SELECT statements that return rows.
         Cursor[] cursors = new Cursor[2];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         return cursors ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so these definitions and the prefix in their SQL are fixed the first
         // time getCursors runs.
         if ( def == null )
         {
            Object[] prmP00312;
            prmP00312 = new Object[] {
            new ParDef("@AV14WFInsPrcId",GXType.Int64,10,0)
            };
            Object[] prmP00313;
            prmP00313 = new Object[] {
            new ParDef("@AV11WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@AV15WFAttId",GXType.NChar,50,0)
            };
            // P00312 runs with caching OFF while P00313 uses HARDLY_EVER; both use WITH (NOLOCK),
            // so SQL Server may return uncommitted data.
            def= new CursorDef[] {
                new CursorDef("P00312", "SELECT [WFInsPrcId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV14WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00312,1,GxCacheFrequency.OFF,false,true )
               ,new CursorDef("P00313", "SELECT [WFAttId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV11WFPrcId and [WFAttId] = @AV15WFAttId ORDER BY [WFPrcId], [WFAttId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00313,1,GxCacheFrequency.HARDLY_EVER,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The buffer layout per cursor must match the arrays the caller registers: cursor 0
         // writes a long then an int, cursor 1 a string of up to 50 characters then an int.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 50);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Parameter binding is delegated to DataStoreHelperBase.
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }
}
