/*
 * Supplies the data access for the remote-logout procedure against the "GAM" data store, all on
 * the "Session" table. It holds eleven cursor definitions, built once into a shared static array.
 * getCursors wraps each definition in a read cursor for SELECTs or a write cursor for UPDATEs.
 * getResults copies the columns of a fetched row into typed buffers chosen by the cursor's index.
 * That index is the cursor's position in the getCursors array, so both lists must keep the same
 * order. The SQL limits rows with rownum and binds named :parameters. Each parameter array lists
 * its parameters in the order they appear in the statement.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   public  class gamremotelogout__default : DataStoreHelperBase , IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs first so that def exists. Each call then creates new cursor objects
      /// over the same shared definitions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         };
      }

      /// <summary>
      /// Runs only while def is null, so the statements and parameter lists are built once per
      /// process.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00MM2;
            // Parameters for P00MM2, index 0. It fetches at most one session matching repository,
            // the external token to finish and the application id.
            prmP00MM2 = new Object[] {
            new ParDef("AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV44TokenToFinish",GXType.NVarChar,9216,3072){ChkEmpty=true} ,
            new ParDef("AV23GAME_1Application_1Id",GXType.Number,12,0)
            };
            // Parameters for P00MM3, index 1. It reads every session matching repository, session
            // token and application, with no row limit.
            Object[] prmP00MM3;
            prmP00MM3 = new Object[] {
            new ParDef("AV75Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("AV76Sessions_2_token",GXType.NChar,120,0){ChkEmpty=true} ,
            new ParDef("AV23GAME_1Application_1Id",GXType.Number,12,0)
            };
            // Parameters for P00MM4, index 2. It fetches at most one session by server external
            // token and application, whose status is neither 'F' nor 'R'.
            Object[] prmP00MM4;
            prmP00MM4 = new Object[] {
            new ParDef("AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV52ServerToken",GXType.NVarChar,9216,3072){ChkEmpty=true} ,
            new ParDef("AV23GAME_1Application_1Id",GXType.Number,12,0)
            };
            // Parameters for P00MM5, index 3. The new end date binds first because SesEndDate is
            // the statement's first placeholder. It finishes sessions not already 'F' or 'R' and
            // blanks their refresh token.
            Object[] prmP00MM5;
            prmP00MM5 = new Object[] {
            new ParDef("SesEndDate",GXType.DateTime,10,5) ,
            new ParDef("AV75Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("AV76Sessions_2_token",GXType.NChar,120,0){ChkEmpty=true}
            };
            // Parameters for P00MM6, index 4. The update matches P00MM5 but touches only sessions
            // whose status is 'A'.
            Object[] prmP00MM6;
            prmP00MM6 = new Object[] {
            new ParDef("SesEndDate",GXType.DateTime,10,5) ,
            new ParDef("AV75Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("AV76Sessions_2_token",GXType.NChar,120,0){ChkEmpty=true}
            };
            // Parameters for P00MM7, index 5. It reads the sessions with this token that are
            // already finished, status 'F'.
            Object[] prmP00MM7;
            prmP00MM7 = new Object[] {
            new ParDef("AV75Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("AV76Sessions_2_token",GXType.NChar,120,0){ChkEmpty=true}
            };
            // Parameters for P00MM8, index 6. It fetches at most one active session whose
            // SesExtToken2, rather than SesExtToken, equals the token to finish.
            Object[] prmP00MM8;
            prmP00MM8 = new Object[] {
            new ParDef("AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV44TokenToFinish",GXType.NVarChar,9216,3072){ChkEmpty=true}
            };
            // Parameters for P00MM9, index 7. It finishes every active session found through
            // SesExtToken2, setting the end date and clearing the refresh token.
            Object[] prmP00MM9;
            prmP00MM9 = new Object[] {
            new ParDef("SesEndDate",GXType.DateTime,10,5) ,
            new ParDef("AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV44TokenToFinish",GXType.NVarChar,9216,3072){ChkEmpty=true}
            };
            // Parameters for P00MM10, index 8. It sets status 'F' on active sessions whose
            // SesExtToken equals the parent token, without writing an end date.
            Object[] prmP00MM10;
            prmP00MM10 = new Object[] {
            new ParDef("AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV43TokenParentIP",GXType.NChar,120,0){ChkEmpty=true}
            };
            // Parameters for P00MM11, index 9. It fetches at most one finished session for the
            // parent token whose end date is still the 0001-01-01 literal, which is the value
            // P00MM10 leaves behind.
            Object[] prmP00MM11;
            prmP00MM11 = new Object[] {
            new ParDef("AV15CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV43TokenParentIP",GXType.NChar,120,0){ChkEmpty=true}
            };
            // Parameters for P00MM12, index 10. It sets the end date and 'F' with no status filter
            // and does not touch the refresh token.
            Object[] prmP00MM12;
            prmP00MM12 = new Object[] {
            new ParDef("SesEndDate",GXType.DateTime,10,5) ,
            new ParDef("AV75Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("AV76Sessions_2_token",GXType.NChar,120,0){ChkEmpty=true}
            };
            // The array order fixes each cursor's index. Reordering entries here without
            // reordering getCursors and getResults would pair SQL statements with the wrong buffer
            // layouts.
            def= new CursorDef[] {
                new CursorDef("P00MM2", "SELECT * FROM (SELECT SesAppId, SesExtToken, RepId, UserGUID, SesToken FROM \"Session\" WHERE (RepId = :AV15CacheRepository__Id and SesExtToken = :AV44TokenToFinish) AND (SesAppId = :AV23GAME_1Application_1Id) ORDER BY RepId, SesExtToken) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MM3", "SELECT SesAppId, SesToken, RepId, SesExtToken, UserGUID FROM \"Session\" WHERE (RepId = :AV75Sessions_1_repositoryid and SesToken = :AV76Sessions_2_token) AND (SesAppId = :AV23GAME_1Application_1Id) ORDER BY RepId, SesToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MM4", "SELECT * FROM (SELECT SesSts, SesAppId, SesExtToken, RepId, SesToken FROM \"Session\" WHERE (RepId = :AV15CacheRepository__Id and SesExtToken = :AV52ServerToken) AND (SesAppId = :AV23GAME_1Application_1Id) AND (SesSts <> N'F' and SesSts <> N'R') ORDER BY RepId, SesExtToken) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MM5", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts='F', SesRefreshToken=''  WHERE (RepId = :AV75Sessions_1_repositoryid and SesToken = :AV76Sessions_2_token) AND (SesSts <> N'F' and SesSts <> N'R')", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK,prmP00MM5)
               ,new CursorDef("P00MM6", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts='F', SesRefreshToken=''  WHERE (RepId = :AV75Sessions_1_repositoryid and SesToken = :AV76Sessions_2_token) AND (SesSts = N'A')", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK,prmP00MM6)
               ,new CursorDef("P00MM7", "SELECT SesSts, SesToken, RepId, SesExtToken FROM \"Session\" WHERE (RepId = :AV75Sessions_1_repositoryid and SesToken = :AV76Sessions_2_token) AND (SesSts = N'F') ORDER BY RepId, SesToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MM8", "SELECT * FROM (SELECT SesExtToken2, SesSts, RepId, SesToken, SesAutTypeName, UserGUID, SesAppId FROM \"Session\" WHERE (RepId = :AV15CacheRepository__Id) AND (SesSts = N'A') AND (SesExtToken2 = :AV44TokenToFinish) ORDER BY RepId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MM9", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts='F', SesRefreshToken=''  WHERE (RepId = :AV15CacheRepository__Id) AND (SesSts = N'A') AND (SesExtToken2 = :AV44TokenToFinish)", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK,prmP00MM9)
               ,new CursorDef("P00MM10", "UPDATE \"Session\" SET SesSts='F'  WHERE (RepId = :AV15CacheRepository__Id) AND (SesExtToken = :AV43TokenParentIP) AND (SesSts = N'A')", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK,prmP00MM10)
               ,new CursorDef("P00MM11", "SELECT * FROM (SELECT SesJson, SesEndDate, SesSts, SesExtToken, RepId, SesToken, SesAppId, SesURL FROM \"Session\" WHERE (RepId = :AV15CacheRepository__Id and SesExtToken = :AV43TokenParentIP) AND ((SesEndDate = TO_DATE('0001-01-01', 'YYYY-MM-DD'))) AND (SesSts = N'F') ORDER BY RepId, SesExtToken) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM11,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MM12", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts='F'  WHERE RepId = :AV75Sessions_1_repositoryid and SesToken = :AV76Sessions_2_token", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK,prmP00MM12)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The buffer slots do not match column numbers, because a null flag slot follows each
         // nullable column. In case 0, column 5, SesToken, therefore lands in buf[6].
         switch ( cursor )
         {
               // Layout for P00MM2: application id, external token, repository id, user GUID and
               // session token, each nullable column followed by its null flag.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 120);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 120);
                  return;
               // P00MM3 selects SesToken second, so here column 2 is the session token and column
               // 4 is the external token, the reverse of case 0.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 120);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 120);
                  ((string[]) buf[5])[0] = rslt.getString(5, 40);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
               // P00MM4 puts the one-character status first. The remaining columns mirror case 0,
               // minus the user GUID.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 120);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 120);
                  return;
               // P00MM7 has no nullable columns read, so its four slots map one to one onto its
               // columns.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 120);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 120);
                  return;
               // P00MM8 reads SesExtToken2 as a variable-length string. The application id, column
               // 7, ends up in buf[9], with its null flag in buf[10].
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 120);
                  ((string[]) buf[5])[0] = rslt.getString(5, 60);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 40);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((long[]) buf[9])[0] = rslt.getLong(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               // P00MM11 returns the stored JSON as a long string, the end date as a date-time,
               // and the URL in buf[9].
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((string[]) buf[4])[0] = rslt.getString(4, 120);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 120);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  return;
               // The UPDATE cursors at indexes 3, 4, 7, 8 and 10 return no rows, so there is
               // nothing to copy.
               case 3 :
                  return;
               case 4 :
                  return;
               case 7 :
                  return;
               case 8 :
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Static, so all instances share the definitions built by the first cursorDefinitions call.
      /// </summary>
      private static CursorDef[] def;
   }

}
