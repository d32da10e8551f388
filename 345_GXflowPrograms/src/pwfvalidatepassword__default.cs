/*
 * Defines the single read cursor for password checks. It lists a user's password history rows
 * dated on or after a given date, joined to WFUsers so the user's UID comes back too.
 * getDataStoreName points it at the configured GXflow data store. cursorDefinitions builds the SQL
 * once with the optional schema prefix, and getResults copies each row's four columns into the
 * caller's buffers.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfvalidatepassword__default : DataStoreHelperBase, IDataStoreHelper {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Read from configuration once per process, falling back to "Default" for the data store and
      /// to empty strings for the other settings.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// A non-empty schema such as "wf" turns [WFPasswords] into wf.[WFPasswords].
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Static and built only while null, so all instances share one definition.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00C72;
            prmP00C72 = new Object[] {
            new ParDef("@AV19user",GXType.NVarChar,100,40) ,
            new ParDef("@AV21date",GXType.Date,8,0)
            };
            // Both parameters filter T1; rows come back ordered by user code and are read WITH
            // (NOLOCK) on both tables.
            def= new CursorDef[] {
                new CursorDef("P00C72", "SELECT T1.[WFUsrPwdDate], T2.[WFUsrUID], T1.[WFUsrOldEncPwd], T1.[WFUsrCod] FROM (" + GXflowDBSchemaPrefix + "[WFPasswords] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFUsrCod]) WHERE (T1.[WFUsrCod] = @AV19user) AND (T1.[WFUsrPwdDate] >= @AV21date) ORDER BY T1.[WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C72,100,GxCacheFrequency.OFF,true,false )
            };
         }
      }

      /// <summary>
      /// Column 1 is the password date, 2 the UID as a fixed 40-character string, 3 the old encoded
      /// password as a fixed 100-character string and 4 the user code, matching the SELECT order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
      }
   }

}
}
