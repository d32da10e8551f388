/*
 * Holds the two read-only queries used by pwfgetappinfo and copies their rows into the caller's
 * buffers. Cursor 0 reads an application row by its identifier, and cursor 1 reads a process's
 * project name by process id. getCursors builds both definitions once into a static array and
 * wraps them in ForEachCursor objects in index order. Those indexes must match the numbers passed
 * to execute and getStatus in pwfgetappinfo.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class pwfgetappinfo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Shared across instances; built by the first call to cursorDefinitions and reused after
      /// that.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The identifier is bound as a fixed-length Char(40), matching the 40-character read
            // of WFAppUID below.
            Object[] prmP00CZ2;
            prmP00CZ2 = new Object[] {
            new ParDef("AV22WFAppUID",GXType.Char,40,0)
            };
            Object[] prmP00CZ3;
            prmP00CZ3 = new Object[] {
            new ParDef("AV18WFPrcId",GXType.Int32,6,0)
            };
            // Both queries use HARDLY_EVER caching, and the array order here fixes the cursor
            // indexes 0 and 1.
            def = new CursorDef[] {
                new CursorDef("P00CZ2", "SELECT WFAppUID, WFAppFullName, WFAppFileName, WFAppIsRule FROM WFApp WHERE WFAppUID = ? ORDER BY WFAppUID  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CZ2, 1,GxCacheFrequency.HARDLY_EVER,false,true )
               ,new CursorDef("P00CZ3", "SELECT WFPrcId, WFPrcPrjName FROM WFProcess WHERE WFPrcId = ? ORDER BY WFPrcId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CZ3, 1,GxCacheFrequency.HARDLY_EVER,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Writes into buf[0..3] in SELECT order, reading strings at widths 40, 254 and 256
               // and the rule flag as a short.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 256);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               // Writes the process id as an int and the project name as a variable-length string.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
      }
   }

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema+"." ;
            return String.Empty ;
         }
      }

      /// <summary>
      /// Both cursors run against the data store named by the GXflowDataStore setting.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }
   }

}
