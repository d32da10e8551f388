/*
 * Provides the data-access definitions for the GAM data store, with a single cursor. That cursor
 * selects UserRepository rows matching one UserGUID and one RepId, ordered by both keys.
 * getResults copies a fetched row into caller-supplied typed buffers, together with a null flag
 * for each of the last four columns. getCursors builds the shared definitions on first use and
 * wraps them in a ForEachCursor.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Data;
using System;
namespace GeneXus.Security.API
{
   public class userrepositoryloader__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// The cursor's index 0 in this array matches case 0 in getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors ;
      }

      /// <summary>
      /// Being static, the definitions are built by the first getCursors call and reused by every
      /// instance afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000M2;
            // UserGUID is bound as a 40-character NChar with ChkEmpty set, and RepId is bound as a
            // 9-digit Int32.
            prmP000M2 = new Object[] {
            new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true},
            new ParDef("RepId",GXType.Int32,9,0)
            };
            def = new CursorDef[] {
                new CursorDef("P000M2", "SELECT UserGUID, RepId, UserRepSecPolId, UserRepMainRoleId, UserRepQstUserId, UserRepRecPwdAns FROM UserRepository WHERE UserGUID = :UserGUID and RepId = :RepId ORDER BY UserGUID, RepId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000M2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // Buffer layout: 0 is the GUID (40 chars) and 1 is RepId; 2 and 3 hold SecPolId and
            // its null flag; 4 and 5 hold MainRoleId as a long and its flag; 6 and 7 hold
            // QstUserId and its flag; 8 and 9 hold RecPwdAns (254 chars) and its flag.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((long[]) buf[4])[0] = rslt.getLong(4);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((int[]) buf[6])[0] = rslt.getInt(5);
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((string[]) buf[8])[0] = rslt.getString(6, 254);
               ((bool[]) buf[9])[0] = rslt.wasNull(6);
               return;
         }
      }

      /// <summary>
      /// The name "GAM" selects the data store whose connection runs this cursor.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
