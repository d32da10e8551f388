/*
 * Defines a cursor that selects the RoleMemRole rows matching all three of repository id, parent
 * role id and child role id. getResults copies the three columns into single-element buffers
 * supplied by the caller.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
public class rolememroleloader__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   /// <summary>
   /// Built lazily on first use in a static field and shared across instances.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP001V2;
         // Parameter order follows the placeholders RepId, RoleMemRoleParent and RoleMemRoleChild,
         // with the repository as Int32 and both roles as Int64.
         prmP001V2 = new Object[] {
         new ParDef("RepId",GXType.Int32,9,0) ,
         new ParDef("RoleMemRoleParent",GXType.Int64,12,0) ,
         new ParDef("RoleMemRoleChild",GXType.Int64,12,0)
         };
         def= new CursorDef[] {
             new CursorDef("P001V2", "SELECT RepId, RoleMemRoleParent, RoleMemRoleChild FROM RoleMemRole WHERE RepId = :RepId and RoleMemRoleParent = :RoleMemRoleParent and RoleMemRoleChild = :RoleMemRoleChild ORDER BY RepId, RoleMemRoleParent, RoleMemRoleChild ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001V2, 1,GxCacheFrequency.TIME_TO_TIME,false, true)
          };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Buffers receive the repository id as int, then the parent and the child as long, in
            // column order.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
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
