// Written from its caller: userrecoverpassword.cs beside it, which names this helper, runs cursor 0 (P000S2) with the
// user's GUID twice and the repository's namespace and reads each row into the seventeen buffers it lists, and cursor 1
// (P000S3) with the user's new password, recovery key and their null flags. No part holds it; the statements, types and
// lengths follow GeneXus.Security.API's userrecoverpassword__default.cs (182), the same procedure's helper in the other
// namespace, which also keeps the key's daily and monthly counts that this caller does not read.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The "GAM" data store's statements of the password recovery: cursor 0 reads the user row and locks it, cursor 1
   /// writes its password and recovery key back.
   /// </summary>
   public class userrecoverpassword__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000S2;
            prmP000S2 = new Object[] {
            new ParDef("AV30User__Guid",GXType.Char,40,0) ,
            new ParDef("AV30User__Guid",GXType.Char,40,0) ,
            new ParDef("AV11Cach_1Namespace",GXType.Char,60,0)
            } ;
            Object[] prmP000S3;
            prmP000S3 = new Object[] {
            new ParDef("UserPwd",GXType.NChar,254,0){ChkEmpty=true} ,
            new ParDef("UserPwdEncryption",GXType.NChar,3,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserDateLastChgPwd",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("UserChgPwdNexLog",GXType.Boolean,4,0) ,
            new ParDef("UserRecPwdKey",GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserRecPwdKeyExp",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("UserGUID",GXType.NChar,40,0)
            } ;
            def = new CursorDef[] {
                new CursorDef("P000S2", "SELECT UserIsDevice, UserIsDlt, UserNameSpace, UserGUID, UserIsBlk, UserIsAct, UserNotChgPwd, UserPwd, UserPwdEncryption, UserDateLastChgPwd, UserChgPwdNexLog, UserRecPwdKey, UserRecPwdKeyExp FROM gam.User WHERE UserGUID = ? and (UserGUID = ?) and (UserNameSpace = ?) ORDER BY UserGUID FOR UPDATE", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000S2, 1,0, true, true )
               ,new CursorDef("P000S3", "UPDATE gam.User SET UserPwd=?, UserPwdEncryption=?, UserDateLastChgPwd=?, UserChgPwdNexLog=?, UserRecPwdKey=?, UserRecPwdKeyExp=?  WHERE UserGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000S3)
            };
         }
      }

      /// <summary>
      /// Fills the caller's buffers by column position; each nullable column is followed by its wasNull flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  ((bool[]) buf[6])[0] = rslt.getBool(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 254);
                  ((string[]) buf[8])[0] = rslt.getString(9, 3);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((bool[]) buf[12])[0] = rslt.getBool(11);
                  ((string[]) buf[13])[0] = rslt.getString(12, 254);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  break;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
