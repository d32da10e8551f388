/*
 * Supplies the cursor definition and row mapping behind gamgetlistrolesid. Its one forward cursor
 * selects the RoleMemRole rows of a given repository whose parent is a given role, ordered by
 * repository and parent.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
public class gamgetlistrolesid__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   /// <summary>
   /// The field is static, so the definitions are built once on the first getCursors call and
   /// shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00CY2;
         // Parameters bind in the order of the SQL placeholders: the repository id (Int32, 9
         // digits), then the role id (Int64, 12 digits).
         prmP00CY2 = new Object[] {
         new ParDef("AV9RepId",GXType.Int32,9,0) ,
         new ParDef("AV10RoleId",GXType.Int64,12,0)
         };
         def= new CursorDef[] {
             new CursorDef("P00CY2", "SELECT RoleMemRoleParent, RepId, RoleMemRoleChild FROM RoleMemRole WHERE RepId = :AV9RepId and RoleMemRoleParent = :AV10RoleId ORDER BY RepId, RoleMemRoleParent ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CY2, 100,GxCacheFrequency.TIME_TO_TIME,false, false)
          };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Columns 1 to 3 go to buffers 0 to 2 and must match the arrays gamgetlistrolesid
            // hands to DataStoreProvider.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               return;
      }
   }

   public override String getDataStoreName( )
   {
      return "GAM";
   }

}

}
