// Written from its caller (pwfgetserverpreferences.cs beside it), which no part holds: the data
// store helper of the server preferences list. Its one cursor, P007Z2, reads every preference row
// into the caller's buffers in their order: type, id, name, description, value, visible,
// dependency id and value, default value, is-default, is-password (with its null flag) and control
// type.
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfgetserverpreferences__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP007Z2;
            prmP007Z2 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P007Z2", "SELECT WFPrefType, WFPrefId, WFPrefName, WFPrefDsc, WFPrefValue, WFPrefVis, WFPrefDepId, WFPrefDepVal, WFPrefDefValue, WFPrefDef, WFPrefIsPwd, WFPrefCtrlType FROM " + GXflowDBSchemaPrefix + "WFPref ORDER BY WFPrefId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Z2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((string[]) buf[4])[0] = rslt.getString(5, 100);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 100);
                  ((string[]) buf[8])[0] = rslt.getString(9, 100);
                  ((string[]) buf[9])[0] = rslt.getString(10, 1);
                  ((string[]) buf[10])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[11])[0] = rslt.wasNull(11);
                  ((string[]) buf[12])[0] = rslt.getString(12, 1);
                  return;
         }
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

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
   }

}
