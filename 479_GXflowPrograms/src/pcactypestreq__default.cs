using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   /// <summary>
   /// pcactypestreq's cursor, written for this build from its caller (no part holds it): a content
   /// type (CACtyp, by its application and id) with the "state required" flag of the application
   /// its type belongs to (CAApp through CATypAppId, joined outer, as the caller keeps a null flag
   /// for it); columns as the other CACtyp and CAApp cursors name them.
   /// </summary>
   public class pcactypestreq__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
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
      private string GXflowDBSchemaPrefix
      {
         get
         {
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
         return new Cursor[] { new ForEachCursor(def[0]) };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00GN2 = new Object[] {
            new ParDef("@AV10CACtypAppId",GXType.Int64,10,0) ,
            new ParDef("@AV8CACtypId",GXType.Int64,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00GN2", "SELECT T1.[CATypAppId], T1.[CACtypAppId], T1.[CACtypId], T2.[CAAppEstReq] FROM (" + GXflowDBSchemaPrefix + "[CACtyp] T1 WITH (NOLOCK) LEFT JOIN " + GXflowDBSchemaPrefix + "[CAApp] T2 WITH (NOLOCK) ON T2.[CAAppId] = T1.[CATypAppId]) WHERE T1.[CACtypAppId] = @AV10CACtypAppId and T1.[CACtypId] = @AV8CACtypId ORDER BY T1.[CACtypAppId], T1.[CACtypId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GN2,1, GxCacheFrequency.OFF ,false,true )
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
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4) ;
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
   }
}
