// Written from its caller: rolememrole_bc.cs beside it (the transaction of SdtRoleMemRole, in no part), which reads cursor
// 0 into the buffers it lists and runs cursors 1 to 3 with the values it passes, in the order of each statement's markers.
// The table and columns are those of 705's reorganization (RoleMemRole); the read in the form of 182's
// rolememroleloader__default over the same table.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The cursors of a role's membership in another role: the row of its key, its insert, the update of its audit
   /// columns and its delete.
   /// </summary>
   public class rolememrole_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC00R2;
            prmBC00R2 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"RoleMemRoleParent",GXType.Int64,12,0} ,
            new Object[] {"RoleMemRoleChild",GXType.Int64,12,0}
            } ;
            Object[] prmBC00R3;
            prmBC00R3 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"RoleMemRoleParent",GXType.Int64,12,0} ,
            new Object[] {"RoleMemRoleChild",GXType.Int64,12,0} ,
            new Object[] {"RoleMemRoleCreDate",GXType.DateTime,10,5} ,
            new Object[] {"RoleMemRoleCreUser",GXType.NVarChar,250,0} ,
            new Object[] {"RoleMemRoleUpdDate",GXType.DateTime,10,5} ,
            new Object[] {"RoleMemRoleUpdUser",GXType.NVarChar,250,0}
            } ;
            Object[] prmBC00R4;
            prmBC00R4 = new Object[] {
            new Object[] {"RoleMemRoleUpdDate",GXType.DateTime,10,5} ,
            new Object[] {"RoleMemRoleUpdUser",GXType.NVarChar,250,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"RoleMemRoleParent",GXType.Int64,12,0} ,
            new Object[] {"RoleMemRoleChild",GXType.Int64,12,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("BC00R2", "SELECT RepId, RoleMemRoleParent, RoleMemRoleChild, RoleMemRoleCreDate, RoleMemRoleCreUser, RoleMemRoleUpdDate, RoleMemRoleUpdUser FROM gam.RoleMemRole WHERE RepId = ? AND RoleMemRoleParent = ? AND RoleMemRoleChild = ?",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC00R2,1,0,false,true )
               ,new CursorDef("BC00R3", "INSERT INTO gam.RoleMemRole(RepId, RoleMemRoleParent, RoleMemRoleChild, RoleMemRoleCreDate, RoleMemRoleCreUser, RoleMemRoleUpdDate, RoleMemRoleUpdUser) VALUES(?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmBC00R3)
               ,new CursorDef("BC00R4", "UPDATE gam.RoleMemRole SET RoleMemRoleUpdDate=?, RoleMemRoleUpdUser=?  WHERE RepId = ? AND RoleMemRoleParent = ? AND RoleMemRoleChild = ?", GxErrorMask.GX_NOMASK,prmBC00R4)
               ,new CursorDef("BC00R5", "DELETE FROM gam.RoleMemRole  WHERE RepId = ? AND RoleMemRoleParent = ? AND RoleMemRoleChild = ?", GxErrorMask.GX_NOMASK,prmBC00R2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  return;
         }
      }

      /// <summary>Every cursor takes its values in the order of its statement's markers.</summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            if ( parms[i] is DateTime )
            {
               stmt.SetParameterDatetime(i+1, (DateTime)parms[i]);
            }
            else
            {
               stmt.SetParameter(i+1, parms[i]);
            }
         }
      }

   }

}
