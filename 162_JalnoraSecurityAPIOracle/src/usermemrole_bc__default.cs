// Written from its caller: usermemrole_bc.cs beside it (written from SdtUserMemRole and 182's usermemrolebc, as no part holds
// it), which runs cursors 0 to 4 with the values it passes, in the order of each statement's markers, and reads cursors 0
// and 4 into the buffers it lists. The tables and columns are those of 705's reorganization (UserMemRole, Role); the
// statements in the form of appmenu_bc__default over the same schema.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API.Oracle
{
   /// <summary>
   /// The cursors of a user's role membership: the membership by its key, its insert, update and delete, and its role.
   /// </summary>
   public class usermemrole_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00UM1;
            prmP00UM1 = new Object[] {
new Object[] {"UserGUID",GXType.NChar,40,0}
            ,new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"UserMemRoleRoleId",GXType.Int64,12,0}
            } ;
            Object[] prmP00UM2;
            prmP00UM2 = new Object[] {
new Object[] {"UserGUID",GXType.NChar,40,0}
            ,new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"UserMemRoleRoleId",GXType.Int64,12,0}
            ,new Object[] {"UserMemRoleCreDate",GXType.DateTime,10,5}
            ,new Object[] {"UserMemRoleCreUser",GXType.NVarChar,250,0}
            ,new Object[] {"UserMemRoleUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"UserMemRoleUpdUser",GXType.NVarChar,250,0}
            } ;
            Object[] prmP00UM3;
            prmP00UM3 = new Object[] {
new Object[] {"UserMemRoleUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"UserMemRoleUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"UserGUID",GXType.NChar,40,0}
            ,new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"UserMemRoleRoleId",GXType.Int64,12,0}
            } ;
            Object[] prmP00UM5;
            prmP00UM5 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RoleId",GXType.Int64,12,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00UM1", "SELECT UserMemRoleCreDate, UserMemRoleCreUser, UserMemRoleUpdDate, UserMemRoleUpdUser FROM gam.UserMemRole WHERE UserGUID = ? AND RepId = ? AND UserMemRoleRoleId = ?",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UM1,1,0,false,true )
               ,new CursorDef("P00UM2", "INSERT INTO gam.UserMemRole(UserGUID, RepId, UserMemRoleRoleId, UserMemRoleCreDate, UserMemRoleCreUser, UserMemRoleUpdDate, UserMemRoleUpdUser) VALUES(?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00UM2)
               ,new CursorDef("P00UM3", "UPDATE gam.UserMemRole SET UserMemRoleUpdDate=?, UserMemRoleUpdUser=?  WHERE UserGUID = ? AND RepId = ? AND UserMemRoleRoleId = ?", GxErrorMask.GX_NOMASK,prmP00UM3)
               ,new CursorDef("P00UM4", "DELETE FROM gam.UserMemRole WHERE UserGUID = ? AND RepId = ? AND UserMemRoleRoleId = ?", GxErrorMask.GX_NOMASK,prmP00UM1)
               ,new CursorDef("P00UM5", "SELECT RoleGUID, RoleExtId, RoleName, RoleDsc, RoleSecPolId FROM gam.Role WHERE RepId = ? AND RoleId = ?",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UM5,1,0,false,true )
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
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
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
