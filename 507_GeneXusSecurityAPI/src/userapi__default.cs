/*
 * Holds the SQL that reads and changes rows of USERPROP, keyed by user GUID, property ID and
 * property token, and copies result columns back into caller buffers. Cursors are indexed by their
 * position in def. Cursors 0 and 3 insert a row, 1 selects one row with a row lock, 2 rewrites the
 * row's value and 4 deletes it, and every one that filters uses the same three-column key. Only
 * cursor 1 returns data, so getResults handles just that index.
 */
using System;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Search;
using GxClasses.Web;
using System.Text.Json.Nodes;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Generate from 'userapi'
   /// </summary>
   public class userapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each parameter array must list its values in the order the ? markers appear in the
            // matching SQL. The inserts take the three key columns first and the nullable value
            // last.
            Object[] prmP002B2 = new Object[] {
            new ParDef("?UserGUID",GXType.NChar,40,0) ,
            new ParDef("?UserPropID",GXType.NChar,60,0) ,
            new ParDef("?UserPropToken",GXType.NChar,40,0) ,
            new ParDef("?UserPropValue",GXType.NVarChar,2048,100){Nullable=true}
            };
            // The select binds the user GUID as Char, while the inserts and the update use NChar.
            Object[] prmP002B3 = new Object[] {
            new ParDef("?AV13UserBC__Userguid",GXType.Char,40,0) ,
            new ParDef("?AV106UserPropID",GXType.NChar,60,0) ,
            new ParDef("?AV107UserPropToken",GXType.NChar,40,0)
            };
            // In the update the value parameter comes first, because the SET clause precedes the
            // WHERE clause in the statement.
            Object[] prmP002B4 = new Object[] {
            new ParDef("?UserPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("?UserGUID",GXType.NChar,40,0) ,
            new ParDef("?UserPropID",GXType.NChar,60,0) ,
            new ParDef("?UserPropToken",GXType.NChar,40,0)
            };
            Object[] prmP002B5 = new Object[] {
            new ParDef("?UserGUID",GXType.NChar,40,0) ,
            new ParDef("?UserPropID",GXType.NChar,60,0) ,
            new ParDef("?UserPropToken",GXType.NChar,40,0) ,
            new ParDef("?UserPropValue",GXType.NVarChar,2048,100){Nullable=true}
            };
            Object[] prmP002B6 = new Object[] {
            new ParDef("?AV13UserBC__Userguid",GXType.Char,40,0) ,
            new ParDef("?AV106UserPropID",GXType.NChar,60,0) ,
            new ParDef("?AV107UserPropToken",GXType.NChar,40,0)
            };
            // P002B3 uses FOR UPDATE OF USERPROPVALUE, so the selected row is locked for a change
            // to its value within the current transaction. Its cache frequency is OFF, so its
            // results are never served from the smart cache.
            def= new CursorDef[] {
                new CursorDef("P002B2", "INSERT INTO \"USERPROP\"(\"USERGUID\", \"USERPROPID\", \"USERPROPTOKEN\", \"USERPROPVALUE\") VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmP002B2)
               ,new CursorDef("P002B3", "SELECT \"USERPROPTOKEN\", \"USERPROPID\", \"USERGUID\", \"USERPROPVALUE\" FROM \"USERPROP\" WHERE \"USERGUID\" = ? and \"USERPROPID\" = ? and \"USERPROPTOKEN\" = ? ORDER BY \"USERGUID\", \"USERPROPID\", \"USERPROPTOKEN\"  FOR UPDATE OF \"USERPROPVALUE\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002B3, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("P002B4", "UPDATE \"USERPROP\" SET \"USERPROPVALUE\"=?  WHERE \"USERGUID\" = ? AND \"USERPROPID\" = ? AND \"USERPROPTOKEN\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP002B4)
               ,new CursorDef("P002B5", "INSERT INTO \"USERPROP\"(\"USERGUID\", \"USERPROPID\", \"USERPROPTOKEN\", \"USERPROPVALUE\") VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmP002B5)
               ,new CursorDef("P002B6", "DELETE FROM \"USERPROP\"  WHERE \"USERGUID\" = ? and \"USERPROPID\" = ? and \"USERPROPTOKEN\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP002B6)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Index 1 is P002B3. The other cursors are INSERT, UPDATE or DELETE statements and pass
         // through the switch without touching the buffers.
         switch ( cursor )
         {
               // Buffers follow the SELECT column order, not the key order. buf[0] gets the token
               // (40 chars), buf[1] the property ID (60), buf[2] the GUID (40) and buf[3] the
               // value. buf[4] records whether that value was NULL, since USERPROPVALUE is
               // nullable.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
      }
   }

   public override string getDataStoreName( )
   {
      // All five cursors run against the "GAM" data store.
      return "GAM";
   }

   }

}
