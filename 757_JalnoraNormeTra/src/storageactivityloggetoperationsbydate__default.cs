using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.NormeTra
{
   /// <summary>
   /// The cursor of storageactivityloggetoperationsbydate, written from it and from
   /// storageactivityloggetoperationsbydatetime's query: the activity log rows of one knowledge
   /// base, model and operation code, in the table's key order (so one day's rows come together),
   /// read into the procedure's buffers as operation, model, alias and timestamp.
   /// </summary>
   public class storageactivityloggetoperationsbydate__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])
         , };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00572;
            prmP00572 = new Object[] {
            new ParDef("@AV9kbName",GXType.NVarChar,100,0) ,
            new ParDef("@AV10modelId",GXType.Int32,8,0) ,
            new ParDef("@AV16Udparg1",GXType.Int16,4,0)
            };
            def = new CursorDef[] {
                new CursorDef("P00572", "SELECT [ActivityLogOperation], [ActivityLogModelId], [KBCatalogKBAlias], [ActivityLogTimestamp] FROM [ActivityLog] WITH (NOLOCK) WHERE ([KBCatalogKBAlias] = @AV9kbName and [ActivityLogModelId] = @AV10modelId and [ActivityLogOperation] = @AV16Udparg1) ORDER BY [KBCatalogKBAlias], [ActivityLogModelId], [ActivityLogTimestamp], [ActivityLogOperation] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00572,100, GxCacheFrequency.OFF ,false,false )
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
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
