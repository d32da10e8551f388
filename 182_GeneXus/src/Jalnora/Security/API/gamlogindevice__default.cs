/*
 * Defines the SQL and the parameter and column mappings for the "GAM" data store. There are four
 * reading cursors: an application looked up by repository and client id, the first local
 * authentication type, a user row by GUID locked for update, and a non-deleted user by namespace,
 * authentication type and name. Two more cursors set UserIsBlk for a GUID. getCursors fills a
 * shared static definition array once and wraps it in cursor objects. A cursor's number is its
 * position in that array, and setParameters and getResults switch on that same number to bind
 * placeholders and unpack rows.
 */
namespace Jalnora.Security.API {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   public class gamlogindevice__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so def is filled, then wraps each definition in a new cursor
      /// object. Positions 0–3 become read cursors and 4–5 become update cursors, and these
      /// positions must match the case numbers below.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       }
      ;
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions. It stays null until the first
      /// getCursors call.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // The null check means the definitions are built only on the first call. Later calls
         // reuse the array.
         if ( def == null )
         {
            Object[] prmP00C02;
            // Each entry gives a parameter name, type and size, in the same order as the "?"
            // placeholders of the matching statement.
            prmP00C02 = new Object[] {
            new Object[] {"AV15CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0} ,
            new Object[] {"AV44ApplicationClientId",GeneXus.Data.GXType.Char,40,0}
            } ;
            Object[] prmP00C03;
            prmP00C03 = new Object[] {
            new Object[] {"AV15CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0}
            } ;
            // Six entries because the WHERE clause repeats the namespace, authentication-type and
            // name condition. Each placeholder is bound separately even though the names repeat.
            Object[] prmP00C05;
            prmP00C05 = new Object[] {
            new Object[] {"AV15Cach_1Namespace",GeneXus.Data.GXType.Char,60,0} ,
            new Object[] {"AV28UserAutTypeName",GeneXus.Data.GXType.Char,60,0} ,
            new Object[] {"AV33UserName",GeneXus.Data.GXType.VarChar,100,60} ,
            new Object[] {"AV15Cach_1Namespace",GeneXus.Data.GXType.Char,60,0} ,
            new Object[] {"AV28UserAutTypeName",GeneXus.Data.GXType.Char,60,0} ,
            new Object[] {"AV33UserName",GeneXus.Data.GXType.VarChar,100,60}
            } ;
            Object[] prmP00C04;
            prmP00C04 = new Object[] {
            new Object[] {"UserGUID",GeneXus.Data.GXType.Char,40,0}
            } ;
            Object[] prmP00C06;
            prmP00C06 = new Object[] {
            new Object[] {"UserIsBlk",GeneXus.Data.GXType.Boolean,4,0} ,
            new Object[] {"UserGUID",GeneXus.Data.GXType.Char,40,0}
            } ;
            Object[] prmP00C07;
            prmP00C07 = new Object[] {
            new Object[] {"UserIsBlk",GeneXus.Data.GXType.Boolean,4,0} ,
            new Object[] {"UserGUID",GeneXus.Data.GXType.Char,40,0}
            } ;
            // Position in this array, not the name suffix, is the cursor number. P00C04 is cursor
            // 2 and P00C05 is cursor 3 because they come after P00C03. P00C03 returns at most one
            // row, and P00C04 locks the selected user row for update of UserIsBlk.
            def = new CursorDef[] {
                new CursorDef("P00C02", "SELECT AppIsBaseApplication, AppCliId, RepId, AppCliRevoked, AppCliSecret, AppCliAccessUniqueByUser, AppId, AppCliAutoRegAnomymousUser FROM gam.Application WHERE (RepId = ? and AppCliId = ?) AND (AppIsBaseApplication = 0) ORDER BY RepId, AppCliId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00C02 , 1, 2, false, true ) ,
                new CursorDef("P00C03", "SELECT AutTypeType, RepId, AutTypeName FROM gam.AuthenticationType WHERE (RepId = ?) AND (AutTypeType = 'GAMLocal') ORDER BY RepId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00C03 , 1, 2, false, true ) ,
                new CursorDef("P00C04", "SELECT UserIsDlt, UserName, UserAutTypeName, UserNameSpace, UserIsDevice, UserIsBlk, UserBlkLastDate, UserPwdEncryption, UserGUID, UserPwd FROM gam.User WHERE UserGUID = ?  FOR UPDATE OF UserIsBlk", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00C04 , 1,0, true,false )
               ,new CursorDef("P00C05", "SELECT UserGUID, UserNameSpace, UserAutTypeName, UserName, UserIsDlt FROM gam.User WHERE (UserNameSpace = ? AND UserAutTypeName = ? AND UserName = ?) AND ((UserNameSpace = ? and UserAutTypeName = ? and UserName = ?) AND (UserIsDlt = 0)) ORDER BY UserNameSpace, UserAutTypeName, UserName, UserIsDlt ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00C05 , 1,0, true,false )
               ,new CursorDef("P00C06", "UPDATE gam.User SET UserIsBlk=?  WHERE UserGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C06)
               ,new CursorDef("P00C07", "UPDATE gam.User SET UserIsBlk=?  WHERE UserGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C07)
            };
         }
      }

      /// <summary>
      /// Reads the current row with 1-based column positions into single-slot typed arrays in buf.
      /// A wasNull call right after a read reports whether that column was NULL. The caller's buf
      /// must hold arrays of exactly the types cast here, or the cast throws.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Eight columns fill eleven slots, because AppCliId, AppCliRevoked and AppCliSecret
               // each also store a null flag. For example, column 2 goes to buf[1] and its flag to
               // buf[2].
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 120);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((bool[]) buf[8])[0] = rslt.getBool(6);
                  ((long[]) buf[9])[0] = rslt.getLong(7);
                  ((bool[]) buf[10])[0] = rslt.getBool(8);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  break;
               // Ten user columns fill twelve slots. Only UserBlkLastDate and UserPwdEncryption
               // get null flags, and UserName is read as a variable-length string without a width.
               case 2 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((string[]) buf[8])[0] = rslt.getString(8, 3);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getString(9, 40);
                  ((string[]) buf[11])[0] = rslt.getString(10, 254);
                  break;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  break;
         }
      }

      /// <summary>
      /// Binds parms in order to 1-based placeholders for the chosen cursor. Each value is unboxed
      /// to the exact type shown, so a boxed value of another type throws.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               // The three lookup values must be supplied twice, as parms[0..2] and again as
               // parms[3..5], to fill the repeated condition.
               case 3 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  break;
               // The two update cursors bind identically: the block flag first, then the user GUID
               // for the WHERE clause.
               case 4 :
                  stmt.SetParameter(1, (bool)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 5 :
                  stmt.SetParameter(1, (bool)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
         }
      }

      /// <summary>
      /// The store name these cursors run against.
      /// </summary>
      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
