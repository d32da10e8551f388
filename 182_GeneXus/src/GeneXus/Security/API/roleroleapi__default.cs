/*
 * Backs the reverse-link check in roleroleapi. Its single cursor looks for a RoleMemRole row in
 * the repository whose parent is the proposed child and whose child is the proposed parent. The
 * rownum <= 1 wrapper limits the result to at most one row.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
public class roleroleapi__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   /// <summary>
   /// Built lazily once in a static field and shared by all instances.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00372;
         // The ids are swapped: the child id binds to RoleMemRoleParent and the parent id to
         // RoleMemRoleChild. For example, proposing parent 3 over child 8 matches an existing row
         // with parent 8 and child 3.
         prmP00372 = new Object[] {
         new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("AV28ChildRoleId",GXType.Int64,12,0) ,
         new ParDef("AV27ParentRoleId",GXType.Int64,12,0)
         };
         def= new CursorDef[] {
             new CursorDef("P00372", "SELECT * FROM (SELECT RoleMemRoleChild, RoleMemRoleParent, RepId FROM RoleMemRole WHERE RepId = :AV10CacheRepository__Id and RoleMemRoleParent = :AV28ChildRoleId and RoleMemRoleChild = :AV27ParentRoleId ORDER BY RepId, RoleMemRoleParent, RoleMemRoleChild) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00372, 1,GxCacheFrequency.TIME_TO_TIME,false, true)
          };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column order is child, parent, repository, matching the P00372 buffers registered by
            // roleroleapi.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               return;
      }
   }

   public override String getDataStoreName( )
   {
      return "GAM";
   }

}

}
