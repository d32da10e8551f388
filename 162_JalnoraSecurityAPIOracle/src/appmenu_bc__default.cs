// Written from its caller: appmenu_bc.cs beside it (written from SdtAppMenu and 182's appmenubc, as no part holds it),
// which runs cursors 0 to 3 with the values it passes, in the order of each statement's markers, and reads cursor 0 into
// the buffers it lists. The table and columns are those of 705's reorganization (AppMenu); the statements in the form of
// 182's appmenuoptionbc__default over the same schema.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API.Oracle
{
   /// <summary>
   /// The cursors of a menu's business component: the menu by its key, its insert, update and delete.
   /// </summary>
   public class appmenu_bc__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00AM1;
            prmP00AM1 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuId",GXType.Int64,12,0}
            } ;
            Object[] prmP00AM2;
            prmP00AM2 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuGUID",GXType.NChar,40,0}
            ,new Object[] {"AppMnuToken",GXType.NChar,40,0}
            ,new Object[] {"AppMnuName",GXType.NChar,254,0}
            ,new Object[] {"AppMnuDsc",GXType.NChar,254,0}
            ,new Object[] {"AppMnuSerOpt",GXType.Int64,12,0}
            ,new Object[] {"AppMnuCreDate",GXType.DateTime,10,5}
            ,new Object[] {"AppMnuCreUser",GXType.NVarChar,250,0}
            ,new Object[] {"AppMnuUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"AppMnuUpdUser",GXType.NVarChar,250,0}
            } ;
            Object[] prmP00AM3;
            prmP00AM3 = new Object[] {
new Object[] {"AppMnuGUID",GXType.NChar,40,0}
            ,new Object[] {"AppMnuToken",GXType.NChar,40,0}
            ,new Object[] {"AppMnuName",GXType.NChar,254,0}
            ,new Object[] {"AppMnuDsc",GXType.NChar,254,0}
            ,new Object[] {"AppMnuSerOpt",GXType.Int64,12,0}
            ,new Object[] {"AppMnuUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"AppMnuUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuId",GXType.Int64,12,0}
            } ;
            Object[] prmP00AM4;
            prmP00AM4 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuId",GXType.Int64,12,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00AM1", "SELECT AppMnuGUID, AppMnuToken, AppMnuName, AppMnuDsc, AppMnuSerOpt, AppMnuCreDate, AppMnuCreUser, AppMnuUpdDate, AppMnuUpdUser FROM gam.AppMenu WHERE RepId = ? AND AppId = ? AND AppMnuId = ?",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AM1,1,0,false,true )
               ,new CursorDef("P00AM2", "INSERT INTO gam.AppMenu(RepId, AppId, AppMnuId, AppMnuGUID, AppMnuToken, AppMnuName, AppMnuDsc, AppMnuSerOpt, AppMnuCreDate, AppMnuCreUser, AppMnuUpdDate, AppMnuUpdUser) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00AM2)
               ,new CursorDef("P00AM3", "UPDATE gam.AppMenu SET AppMnuGUID=?, AppMnuToken=?, AppMnuName=?, AppMnuDsc=?, AppMnuSerOpt=?, AppMnuUpdDate=?, AppMnuUpdUser=?  WHERE RepId = ? AND AppId = ? AND AppMnuId = ?", GxErrorMask.GX_NOMASK,prmP00AM3)
               ,new CursorDef("P00AM4", "DELETE FROM gam.AppMenu WHERE RepId = ? AND AppId = ? AND AppMnuId = ?", GxErrorMask.GX_NOMASK,prmP00AM4)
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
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
