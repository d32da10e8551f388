/*
 * Defines two single-row lookup queries against the GAM data store, and binds their parameters and
 * result columns by cursor index. getCursors builds the shared static definitions the first time
 * it is called, then wraps each one in a cursor. setParameters fills the placeholders in query
 * order, and getResults copies the selected columns into single-element arrays supplied by the
 * caller. Cursor 0 finds an application by repository id and GUID. Cursor 1 finds a menu by
 * repository id, application id and menu GUID.
 */
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace Jalnora.Security.API
{
   public class applicationusergetmenubyguid__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares it once the first instance has built it.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array positions 0 and 1 are the cursor numbers that setParameters and getResults
         // switch on.
         Cursor[] cmd = new Cursor[2];
         cmd[0] = new ForEachCursor(def[0]);
         cmd[1] = new ForEachCursor(def[1]);
         return cmd ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00G22 ;
            // Each entry gives a name, type, length and decimals, and the entries must follow the
            // order of the ? placeholders. GUIDs are fixed-width 40-character NChar values.
            prmP00G22 = new Object[] {
            new Object[] {"AV18CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV11Application__Guid",GXType.NChar,40,0}
            } ;
            Object[] prmP00G23 ;
            prmP00G23 = new Object[] {
            new Object[] {"AV18CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV11Application__Id",GXType.Int64,12,0} ,
            new Object[] {"AV17GUID",GXType.NChar,40,0}
            } ;
            // Both queries stop after one row. The application lookup is cached with HARDLY
            // frequency, and the menu lookup is not cached.
            def= new CursorDef[] {
                new CursorDef("P00G22", "SELECT AppGUID, RepId, AppId FROM gam.Application WHERE RepId = ? and AppGUID = ? ORDER BY RepId, AppGUID FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00G22,1, GxCacheFrequency.HARDLY ,false,true )
               ,new CursorDef("P00G23", "SELECT AppMnuGUID, AppId, RepId, AppMnuId FROM gam.AppMenu WHERE RepId = ? and AppId = ? and AppMnuGUID = ? ORDER BY RepId, AppId, AppMnuGUID FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00G23,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each buf slot takes the select-list column at the same position. For cursor 0, buf[2]
         // receives AppId from column 3 as a long.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Ordinals are 1-based, and each cast must match the type declared for that parameter.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  break;
         }
      }

      public String getDataStoreName( )
      {
         // Sends both cursors to the data store named GAM.
         return "GAM";
      }

   }

}
