// Written from its caller: roleappprm_bc.cs beside it (written from SdtRoleAppPrm and 182's roleappprmbc, as no part holds
// it), which runs cursors 0 to 6 with the values it passes, in the order of each statement's markers, and reads cursors 0
// and 4 into the buffers it lists. The tables and columns are those of 705's reorganization (RoleAppPrm, RoleAppPrmProp);
// the statements in the form of rolememrole_bc__default over the same schema.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The cursors of a role's permission: the permission by its key, its insert, update and delete, and its properties
   /// read, inserted and deleted.
   /// </summary>
   public class roleappprm_bc__default : DataStoreHelperBase, IDataStoreHelper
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
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00RA1;
            prmP00RA1 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RoleId",GXType.Int64,12,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppPrmGUID",GXType.NChar,40,0}
            ,new Object[] {"RoleAppPrmToken",GXType.NChar,254,0}
            } ;
            Object[] prmP00RA2;
            prmP00RA2 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RoleId",GXType.Int64,12,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppPrmGUID",GXType.NChar,40,0}
            ,new Object[] {"RoleAppPrmToken",GXType.NChar,254,0}
            ,new Object[] {"RoleAppPrmType",GXType.NChar,1,0}
            ,new Object[] {"RoleAppPrmInh",GXType.Int16,1,0}
            ,new Object[] {"RoleAppPrmCreDate",GXType.DateTime,10,5}
            ,new Object[] {"RoleAppPrmCreUser",GXType.NVarChar,250,0}
            ,new Object[] {"RoleAppPrmUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"RoleAppPrmUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"AppPrmName",GXType.NChar,254,0}
            } ;
            Object[] prmP00RA3;
            prmP00RA3 = new Object[] {
new Object[] {"RoleAppPrmType",GXType.NChar,1,0}
            ,new Object[] {"RoleAppPrmInh",GXType.Int16,1,0}
            ,new Object[] {"RoleAppPrmUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"RoleAppPrmUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"AppPrmName",GXType.NChar,254,0}
            ,new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RoleId",GXType.Int64,12,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppPrmGUID",GXType.NChar,40,0}
            ,new Object[] {"RoleAppPrmToken",GXType.NChar,254,0}
            } ;
            Object[] prmP00RA6;
            prmP00RA6 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RoleId",GXType.Int64,12,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppPrmGUID",GXType.NChar,40,0}
            ,new Object[] {"RoleAppPrmToken",GXType.NChar,254,0}
            ,new Object[] {"RoleAppPrmPropId",GXType.NChar,60,0}
            ,new Object[] {"RoleAppPrmPropToken",GXType.NChar,40,0}
            ,new Object[] {"RoleAppPrmPropValue",GXType.NVarChar,2000,0}
            ,new Object[] {"RoleAppPrmPropCreDate",GXType.DateTime,10,5}
            ,new Object[] {"RoleAppPrmPropCreUser",GXType.NVarChar,250,0}
            ,new Object[] {"RoleAppPrmPropUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"RoleAppPrmPropUpdUser",GXType.NVarChar,250,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00RA1", "SELECT RoleAppPrmType, RoleAppPrmInh, RoleAppPrmCreDate, RoleAppPrmCreUser, RoleAppPrmUpdDate, RoleAppPrmUpdUser, AppPrmName FROM gam.RoleAppPrm WHERE RepId = ? AND RoleId = ? AND AppId = ? AND AppPrmGUID = ? AND RoleAppPrmToken = ?",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RA1,1,0,false,true )
               ,new CursorDef("P00RA2", "INSERT INTO gam.RoleAppPrm(RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmType, RoleAppPrmInh, RoleAppPrmCreDate, RoleAppPrmCreUser, RoleAppPrmUpdDate, RoleAppPrmUpdUser, AppPrmName) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00RA2)
               ,new CursorDef("P00RA3", "UPDATE gam.RoleAppPrm SET RoleAppPrmType=?, RoleAppPrmInh=?, RoleAppPrmUpdDate=?, RoleAppPrmUpdUser=?, AppPrmName=?  WHERE RepId = ? AND RoleId = ? AND AppId = ? AND AppPrmGUID = ? AND RoleAppPrmToken = ?", GxErrorMask.GX_NOMASK,prmP00RA3)
               ,new CursorDef("P00RA4", "DELETE FROM gam.RoleAppPrm WHERE RepId = ? AND RoleId = ? AND AppId = ? AND AppPrmGUID = ? AND RoleAppPrmToken = ?", GxErrorMask.GX_NOMASK,prmP00RA1)
               ,new CursorDef("P00RA5", "SELECT RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropValue FROM gam.RoleAppPrmProp WHERE RepId = ? AND RoleId = ? AND AppId = ? AND AppPrmGUID = ? AND RoleAppPrmToken = ? ORDER BY RoleAppPrmPropId, RoleAppPrmPropToken",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RA1,100,0,false,false )
               ,new CursorDef("P00RA6", "INSERT INTO gam.RoleAppPrmProp(RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropValue, RoleAppPrmPropCreDate, RoleAppPrmPropCreUser, RoleAppPrmPropUpdDate, RoleAppPrmPropUpdUser) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00RA6)
               ,new CursorDef("P00RA7", "DELETE FROM gam.RoleAppPrmProp WHERE RepId = ? AND RoleId = ? AND AppId = ? AND AppPrmGUID = ? AND RoleAppPrmToken = ?", GxErrorMask.GX_NOMASK,prmP00RA1)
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 254);
                  return;
               case 4 :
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
