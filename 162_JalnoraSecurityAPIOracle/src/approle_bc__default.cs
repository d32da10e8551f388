// Written from its caller: approle_bc.cs beside it (written from SdtAppRole and 182's approlebc, as no part holds it), which
// runs cursors 0 to 4 with the values it passes, in the order of each statement's markers, and reads cursors 0 and 4 into
// the buffers it lists. The tables and columns are those of 705's reorganization (AppRole, Role); the statements in the
// form of appmenu_bc__default over the same schema.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API.Oracle
{
   /// <summary>
   /// The cursors of an application's role: the application role by its key, its insert, update and delete, and its role.
   /// </summary>
   public class approle_bc__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00AR1;
            prmP00AR1 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppRoleAppId",GXType.Int64,12,0}
            ,new Object[] {"AppRoleRoleId",GXType.Int64,12,0}
            } ;
            Object[] prmP00AR2;
            prmP00AR2 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppRoleAppId",GXType.Int64,12,0}
            ,new Object[] {"AppRoleRoleId",GXType.Int64,12,0}
            ,new Object[] {"AppRoleCreDate",GXType.DateTime,10,5}
            ,new Object[] {"AppRoleCreUser",GXType.NVarChar,250,0}
            ,new Object[] {"AppRoleUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"AppRoleUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"AppRoleTokenTypeGUID",GXType.NChar,40,0}
            } ;
            Object[] prmP00AR3;
            prmP00AR3 = new Object[] {
new Object[] {"AppRoleUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"AppRoleUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"AppRoleTokenTypeGUID",GXType.NChar,40,0}
            ,new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppRoleAppId",GXType.Int64,12,0}
            ,new Object[] {"AppRoleRoleId",GXType.Int64,12,0}
            } ;
            Object[] prmP00AR5;
            prmP00AR5 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RoleId",GXType.Int64,12,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00AR1", "SELECT AppRoleCreDate, AppRoleCreUser, AppRoleUpdDate, AppRoleUpdUser, AppRoleTokenTypeGUID FROM gam.AppRole WHERE RepId = ? AND AppRoleAppId = ? AND AppRoleRoleId = ?",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AR1,1,0,false,true )
               ,new CursorDef("P00AR2", "INSERT INTO gam.AppRole(RepId, AppRoleAppId, AppRoleRoleId, AppRoleCreDate, AppRoleCreUser, AppRoleUpdDate, AppRoleUpdUser, AppRoleTokenTypeGUID) VALUES(?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00AR2)
               ,new CursorDef("P00AR3", "UPDATE gam.AppRole SET AppRoleUpdDate=?, AppRoleUpdUser=?, AppRoleTokenTypeGUID=?  WHERE RepId = ? AND AppRoleAppId = ? AND AppRoleRoleId = ?", GxErrorMask.GX_NOMASK,prmP00AR3)
               ,new CursorDef("P00AR4", "DELETE FROM gam.AppRole WHERE RepId = ? AND AppRoleAppId = ? AND AppRoleRoleId = ?", GxErrorMask.GX_NOMASK,prmP00AR1)
               ,new CursorDef("P00AR5", "SELECT RoleGUID, RoleExtId, RoleName, RoleDsc, RoleSecPolId FROM gam.Role WHERE RepId = ? AND RoleId = ?",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AR5,1,0,false,true )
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
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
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
