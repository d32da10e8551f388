/*
 * Defines the SQL for a procedure that reads a user's GUID and email by GUID and then stores a
 * TOTP secret key for that user. getCursors returns a select cursor followed by an update cursor,
 * and getResults copies the select's two columns into buffers supplied by the caller.
 */
namespace GeneXus.Security.API {
   using GeneXus;
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class usergenerateqrdatatotp__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are created once on first use and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Both statements look up the user by GUID. The update writes UserTOTPSecretKey as a
          // nullable string of up to 120 characters.
          def = new CursorDef[] {
           new CursorDef("P00Q32", "SELECT UserGUID, UserEMail FROM \"User\" WHERE UserGUID = :AV19User__Guid ORDER BY UserGUID ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDATAORDERINGALREADYMODIFIED | GxErrorMask.GX_MASKDATABASENULL, false, this, new Object[] {new ParDef("AV19User__Guid",GXType.Char,40,0){ChkEmpty=true} }, 1, GxCacheFrequency.OFF ,false, true )
           ,new CursorDef("P00Q33", "UPDATE \"User\" SET UserTOTPSecretKey=:UserTOTPSecretKey  WHERE UserGUID = :AV19User__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDATAORDERINGALREADYMODIFIED | GxErrorMask.GX_MASKDATABASENULL,new Object[] {new ParDef("UserTOTPSecretKey",GXType.NVarChar,120,0){Nullable=true, ChkEmpty=true} ,new ParDef("AV19User__Guid",GXType.Char,40,0){ChkEmpty=true} })
           , };
       }
    }

    public  void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
    {
       switch ( cursor )
       {
             // The GUID is read as up to 40 characters and the email as a varchar. Only cursor 0
             // returns rows.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                return;
       }
    }

 /// <summary>
 /// Ties these cursors to the data store named "GAM".
 /// </summary>
 public override string getDataStoreName() {
  return "GAM";
 }

}

}
