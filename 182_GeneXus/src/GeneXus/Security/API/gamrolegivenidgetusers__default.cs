/*
 * Describes the two read-only queries that a role-users lookup runs against the GAM data store,
 * and copies each fetched row into buffers the caller supplies. Cursor 0 lists the RoleMemRole
 * rows whose child is the given role within a repository. Cursor 1 lists the user GUIDs linked to
 * that role in UserMemRole. Both cursors bind the repository id and the role id, and getCursors
 * builds the shared definitions before any cursor is created.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
   public class gamrolegivenidgetusers__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) ,
          new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so it is built on the first getCursors call and then shared by every instance.
      /// Both entries bind the same two parameters in the same order.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00H92;
            prmP00H92 = new Object[] {
            new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV16RoleId",GXType.Number,12,0)
            } ;
            Object[] prmP00H93;
            prmP00H93 = new Object[] {
            new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV16RoleId",GXType.Number,12,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P00H92", "SELECT RoleMemRoleChild, RepId, RoleMemRoleParent FROM RoleMemRole WHERE RepId = :AV9CacheRepository__Id and RoleMemRoleChild = :AV16RoleId ORDER BY RepId, RoleMemRoleChild ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H92, 100,GxCacheFrequency.TIME_TO_TIME ,false,false )
               ,new CursorDef("P00H93", "SELECT UserMemRoleRoleId, RepId, UserGUID FROM UserMemRole WHERE RepId = :AV9CacheRepository__Id and UserMemRoleRoleId = :AV16RoleId ORDER BY RepId, UserMemRoleRoleId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H93, 100,GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// The cursor index selects the column layout. Each buf slot is a one-element array owned by
      /// the caller, so every fetched row overwrites index 0. An unlisted cursor index leaves buf
      /// unchanged.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
               // The third column, UserGUID, is read as a string of at most 40 characters.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  break;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

   }

}
