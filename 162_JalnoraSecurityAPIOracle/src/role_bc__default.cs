// Written from its caller: role_bc.cs beside it (written from SdtRole and 182's rolebc, as no part holds it), which runs
// cursors 0 to 9 with the values it passes, in the order of each statement's markers, and reads cursors 0, 4 and 5 into the
// buffers it lists. The tables and columns are those of 705's reorganization (Role, RoleLng, RoleProp); the statements in
// the form of appmenu_bc__default over the same schema.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API.Oracle
{
   /// <summary>
   /// The cursors of a role's business component: the role by its key, its insert, update and delete, and its
   /// translations and properties read, inserted and deleted.
   /// </summary>
   public class role_bc__default : DataStoreHelperBase, IDataStoreHelper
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
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00RL1;
            prmP00RL1 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RoleId",GXType.Int64,12,0}
            } ;
            Object[] prmP00RL2;
            prmP00RL2 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RoleId",GXType.Int64,12,0}
            ,new Object[] {"RoleExtId",GXType.NVarChar,100,0}
            ,new Object[] {"RoleSecPolId",GXType.Int32,9,0}
            ,new Object[] {"RoleGUID",GXType.NChar,40,0}
            ,new Object[] {"RoleName",GXType.NChar,254,0}
            ,new Object[] {"RoleDsc",GXType.NChar,254,0}
            ,new Object[] {"RoleCreDate",GXType.DateTime,10,5}
            ,new Object[] {"RoleCreUser",GXType.NVarChar,250,0}
            ,new Object[] {"RoleUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"RoleUpdUser",GXType.NVarChar,250,0}
            } ;
            Object[] prmP00RL3;
            prmP00RL3 = new Object[] {
new Object[] {"RoleExtId",GXType.NVarChar,100,0}
            ,new Object[] {"RoleSecPolId",GXType.Int32,9,0}
            ,new Object[] {"RoleGUID",GXType.NChar,40,0}
            ,new Object[] {"RoleName",GXType.NChar,254,0}
            ,new Object[] {"RoleDsc",GXType.NChar,254,0}
            ,new Object[] {"RoleUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"RoleUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RoleId",GXType.Int64,12,0}
            } ;
            Object[] prmP00RL7;
            prmP00RL7 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RoleId",GXType.Int64,12,0}
            ,new Object[] {"RoleLngId",GXType.NChar,15,0}
            ,new Object[] {"RoleNameLng",GXType.NChar,254,0}
            ,new Object[] {"RoleDscLng",GXType.NChar,254,0}
            } ;
            Object[] prmP00RL8;
            prmP00RL8 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RoleId",GXType.Int64,12,0}
            ,new Object[] {"RolePropId",GXType.NChar,60,0}
            ,new Object[] {"RolePropToken",GXType.NChar,40,0}
            ,new Object[] {"RolePropValue",GXType.NVarChar,2000,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00RL1", "SELECT RoleExtId, RoleSecPolId, RoleGUID, RoleName, RoleDsc, RoleCreDate, RoleCreUser, RoleUpdDate, RoleUpdUser FROM gam.Role WHERE RepId = ? AND RoleId = ?",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RL1,1,0,false,true )
               ,new CursorDef("P00RL2", "INSERT INTO gam.Role(RepId, RoleId, RoleExtId, RoleSecPolId, RoleGUID, RoleName, RoleDsc, RoleCreDate, RoleCreUser, RoleUpdDate, RoleUpdUser) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00RL2)
               ,new CursorDef("P00RL3", "UPDATE gam.Role SET RoleExtId=?, RoleSecPolId=?, RoleGUID=?, RoleName=?, RoleDsc=?, RoleUpdDate=?, RoleUpdUser=?  WHERE RepId = ? AND RoleId = ?", GxErrorMask.GX_NOMASK,prmP00RL3)
               ,new CursorDef("P00RL4", "DELETE FROM gam.Role WHERE RepId = ? AND RoleId = ?", GxErrorMask.GX_NOMASK,prmP00RL1)
               ,new CursorDef("P00RL5", "SELECT RoleLngId, RoleNameLng, RoleDscLng FROM gam.RoleLng WHERE RepId = ? AND RoleId = ? ORDER BY RoleLngId",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RL1,100,0,false,false )
               ,new CursorDef("P00RL6", "SELECT RolePropId, RolePropToken, RolePropValue FROM gam.RoleProp WHERE RepId = ? AND RoleId = ? ORDER BY RolePropId, RolePropToken",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RL1,100,0,false,false )
               ,new CursorDef("P00RL7", "INSERT INTO gam.RoleLng(RepId, RoleId, RoleLngId, RoleNameLng, RoleDscLng) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00RL7)
               ,new CursorDef("P00RL8", "INSERT INTO gam.RoleProp(RepId, RoleId, RolePropId, RolePropToken, RolePropValue) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00RL8)
               ,new CursorDef("P00RL9", "DELETE FROM gam.RoleLng WHERE RepId = ? AND RoleId = ?", GxErrorMask.GX_NOMASK,prmP00RL1)
               ,new CursorDef("P00RL10", "DELETE FROM gam.RoleProp WHERE RepId = ? AND RoleId = ?", GxErrorMask.GX_NOMASK,prmP00RL1)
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
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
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
