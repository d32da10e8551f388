// Written from its caller: userappprm_bc.cs beside it (written from SdtUserAppPrm and 182's userappprmbc, as no part holds
// it), which runs cursors 0 to 6 with the values it passes, in the order of each statement's markers, and reads cursors 0
// and 4 into the buffers it lists. The tables and columns are those of 705's reorganization (UserAppPrm, UserAppPrmProp);
// the statements in the form of rolememrole_bc__default over the same schema.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The cursors of a user's permission: the permission by its key, its insert, update and delete, and its properties
   /// read, inserted and deleted.
   /// </summary>
   public class userappprm_bc__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00UP1;
            prmP00UP1 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"UserGUID",GXType.NChar,40,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppPrmGUID",GXType.NChar,40,0}
            ,new Object[] {"UserAppPrmToken",GXType.NChar,254,0}
            } ;
            Object[] prmP00UP2;
            prmP00UP2 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"UserGUID",GXType.NChar,40,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppPrmGUID",GXType.NChar,40,0}
            ,new Object[] {"UserAppPrmToken",GXType.NChar,254,0}
            ,new Object[] {"UserAppPrmType",GXType.NChar,1,0}
            ,new Object[] {"UserAppPrmInh",GXType.Int16,1,0}
            ,new Object[] {"UserAppPrmCreDate",GXType.DateTime,10,5}
            ,new Object[] {"UserAppPrmCreUser",GXType.NVarChar,250,0}
            ,new Object[] {"UserAppPrmUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"UserAppPrmUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"AppPrmName",GXType.NChar,254,0}
            } ;
            Object[] prmP00UP3;
            prmP00UP3 = new Object[] {
new Object[] {"UserAppPrmType",GXType.NChar,1,0}
            ,new Object[] {"UserAppPrmInh",GXType.Int16,1,0}
            ,new Object[] {"UserAppPrmUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"UserAppPrmUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"AppPrmName",GXType.NChar,254,0}
            ,new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"UserGUID",GXType.NChar,40,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppPrmGUID",GXType.NChar,40,0}
            ,new Object[] {"UserAppPrmToken",GXType.NChar,254,0}
            } ;
            Object[] prmP00UP6;
            prmP00UP6 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"UserGUID",GXType.NChar,40,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppPrmGUID",GXType.NChar,40,0}
            ,new Object[] {"UserAppPrmToken",GXType.NChar,254,0}
            ,new Object[] {"UserAppPrmPropId",GXType.NChar,60,0}
            ,new Object[] {"UserAppPrmPropToken",GXType.NChar,40,0}
            ,new Object[] {"UserAppPrmPropValue",GXType.NVarChar,400,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00UP1", "SELECT UserAppPrmType, UserAppPrmInh, UserAppPrmCreDate, UserAppPrmCreUser, UserAppPrmUpdDate, UserAppPrmUpdUser, AppPrmName FROM gam.UserAppPrm WHERE RepId = ? AND UserGUID = ? AND AppId = ? AND AppPrmGUID = ? AND UserAppPrmToken = ?",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UP1,1,0,false,true )
               ,new CursorDef("P00UP2", "INSERT INTO gam.UserAppPrm(RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken, UserAppPrmType, UserAppPrmInh, UserAppPrmCreDate, UserAppPrmCreUser, UserAppPrmUpdDate, UserAppPrmUpdUser, AppPrmName) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00UP2)
               ,new CursorDef("P00UP3", "UPDATE gam.UserAppPrm SET UserAppPrmType=?, UserAppPrmInh=?, UserAppPrmUpdDate=?, UserAppPrmUpdUser=?, AppPrmName=?  WHERE RepId = ? AND UserGUID = ? AND AppId = ? AND AppPrmGUID = ? AND UserAppPrmToken = ?", GxErrorMask.GX_NOMASK,prmP00UP3)
               ,new CursorDef("P00UP4", "DELETE FROM gam.UserAppPrm WHERE RepId = ? AND UserGUID = ? AND AppId = ? AND AppPrmGUID = ? AND UserAppPrmToken = ?", GxErrorMask.GX_NOMASK,prmP00UP1)
               ,new CursorDef("P00UP5", "SELECT UserAppPrmPropId, UserAppPrmPropToken, UserAppPrmPropValue FROM gam.UserAppPrmProp WHERE RepId = ? AND UserGUID = ? AND AppId = ? AND AppPrmGUID = ? AND UserAppPrmToken = ? ORDER BY UserAppPrmPropId, UserAppPrmPropToken",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UP1,100,0,false,false )
               ,new CursorDef("P00UP6", "INSERT INTO gam.UserAppPrmProp(RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken, UserAppPrmPropId, UserAppPrmPropToken, UserAppPrmPropValue) VALUES(?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00UP6)
               ,new CursorDef("P00UP7", "DELETE FROM gam.UserAppPrmProp WHERE RepId = ? AND UserGUID = ? AND AppId = ? AND AppPrmGUID = ? AND UserAppPrmToken = ?", GxErrorMask.GX_NOMASK,prmP00UP1)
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
