/*
 * Holds the one database statement its data store uses: a read of a user's repository row by user
 * GUID and repository id. It also binds the two inputs and copies the four columns into buffers by
 * position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public class userapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so all instances share one definition array, built on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002B2;
            prmP002B2 = new Object[] {
            new Object[] {"AV13UserBC__Userguid",GXType.Char,40,0} ,
            new Object[] {"AV14CacheRepository__Id",GXType.Int32,9,0}
            };
            def= new CursorDef[] {
                new CursorDef("P002B2", "SELECT UserGUID, RepId, UserRepSecPolId, UserRepMainRoleId FROM gam.UserRepository WHERE UserGUID = ? and RepId = ? ORDER BY UserGUID, RepId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP002B2, 1,0,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots: 0 holds the GUID (up to 40 chars) and 1 the repository id. Slots 2
               // and 3 hold the security policy id and its null flag. Slots 4 and 5 hold the main
               // role id, read as long, and its null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Positions 1 and 2 match the two placeholders, GUID then repository id, in the
               // order of the parameter definitions.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  break;
         }
      }

      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
