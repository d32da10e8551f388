// Written from its caller: appmenuoptionbc.cs beside it (written from applicationmenuoptionapi, as no part holds it),
// which runs cursors 0 to 9 with the values it passes, in the order of each statement's markers, and reads cursors 0 to 2
// into the buffers it lists. The tables and columns are those of 705's reorganization (AppMenuOption, AppMenuOptionLng,
// AppMenuOptionProp); the statements in the form of importrepository__default's over the same tables.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The cursors of a menu option's business component: the option by its key with its translations and properties,
   /// its insert and update, the insert of a translation and a property, and the deletes of each by the option's key.
   /// </summary>
   public class appmenuoptionbc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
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
            Object[] prmP00AO2;
            prmP00AO2 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptId",GXType.Int64,12,0}
            } ;
            Object[] prmP00AO3;
            prmP00AO3 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptId",GXType.Int64,12,0}
            } ;
            Object[] prmP00AO4;
            prmP00AO4 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptId",GXType.Int64,12,0}
            } ;
            Object[] prmP00AO5;
            prmP00AO5 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptCreDate",GXType.DateTime,10,5}
            ,new Object[] {"AppMnuOptCreUser",GXType.NVarChar,250,0}
            ,new Object[] {"AppMnuOptGUID",GXType.NChar,40,0}
            ,new Object[] {"AppMnuOptName",GXType.NChar,254,0}
            ,new Object[] {"AppMnuOptDsc",GXType.NChar,254,0}
            ,new Object[] {"AppMnuOptUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"AppMnuOptUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"AppMnuOptOrder",GXType.Int32,9,0}
            ,new Object[] {"AppMnuOptType",GXType.NChar,1,0}
            ,new Object[] {"AppMnuOptRelAppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptRelPrmPar",GXType.NVarChar,2048,0}
            ,new Object[] {"AppMnuOptRelMnuId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptRelPrmGUID",GXType.NChar,40,0}
            ,new Object[] {"AppMnuOptResource",GXType.NVarChar,2048,0}
            } ;
            Object[] prmP00AO6;
            prmP00AO6 = new Object[] {
new Object[] {"AppMnuOptGUID",GXType.NChar,40,0}
            ,new Object[] {"AppMnuOptName",GXType.NChar,254,0}
            ,new Object[] {"AppMnuOptDsc",GXType.NChar,254,0}
            ,new Object[] {"AppMnuOptUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"AppMnuOptUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"AppMnuOptOrder",GXType.Int32,9,0}
            ,new Object[] {"AppMnuOptType",GXType.NChar,1,0}
            ,new Object[] {"AppMnuOptRelAppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptRelPrmPar",GXType.NVarChar,2048,0}
            ,new Object[] {"AppMnuOptRelMnuId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptRelPrmGUID",GXType.NChar,40,0}
            ,new Object[] {"AppMnuOptResource",GXType.NVarChar,2048,0}
            ,new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptId",GXType.Int64,12,0}
            } ;
            Object[] prmP00AO7;
            prmP00AO7 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptLngId",GXType.NChar,15,0}
            ,new Object[] {"AppMnuOptNameLng",GXType.NChar,254,0}
            ,new Object[] {"AppMnuOptDscLng",GXType.NChar,254,0}
            } ;
            Object[] prmP00AO8;
            prmP00AO8 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptPropId",GXType.NChar,60,0}
            ,new Object[] {"AppMnuOptPropToken",GXType.NChar,40,0}
            ,new Object[] {"AppMnuOptPropValue",GXType.NVarChar,2000,0}
            } ;
            Object[] prmP00AO9;
            prmP00AO9 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptId",GXType.Int64,12,0}
            } ;
            Object[] prmP00AO10;
            prmP00AO10 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptId",GXType.Int64,12,0}
            } ;
            Object[] prmP00AO11;
            prmP00AO11 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AppId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuId",GXType.Int64,12,0}
            ,new Object[] {"AppMnuOptId",GXType.Int64,12,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00AO2", "SELECT AppMnuOptGUID, AppMnuOptName, AppMnuOptDsc, AppMnuOptCreDate, AppMnuOptCreUser, AppMnuOptUpdDate, AppMnuOptUpdUser, AppMnuOptOrder, AppMnuOptType, AppMnuOptRelAppId, AppMnuOptRelPrmPar, AppMnuOptRelMnuId, AppMnuOptRelPrmGUID, AppMnuOptResource FROM gam.AppMenuOption WHERE RepId = ? AND AppId = ? AND AppMnuId = ? AND AppMnuOptId = ?",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AO2,1,0,false,true )
               ,new CursorDef("P00AO3", "SELECT AppMnuOptLngId, AppMnuOptNameLng, AppMnuOptDscLng FROM gam.AppMenuOptionLng WHERE RepId = ? AND AppId = ? AND AppMnuId = ? AND AppMnuOptId = ? ORDER BY AppMnuOptLngId",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AO3,100,0,false,false )
               ,new CursorDef("P00AO4", "SELECT AppMnuOptPropId, AppMnuOptPropToken, AppMnuOptPropValue FROM gam.AppMenuOptionProp WHERE RepId = ? AND AppId = ? AND AppMnuId = ? AND AppMnuOptId = ? ORDER BY AppMnuOptPropId, AppMnuOptPropToken",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AO4,100,0,false,false )
               ,new CursorDef("P00AO5", "INSERT INTO gam.AppMenuOption(RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptCreDate, AppMnuOptCreUser, AppMnuOptGUID, AppMnuOptName, AppMnuOptDsc, AppMnuOptUpdDate, AppMnuOptUpdUser, AppMnuOptOrder, AppMnuOptType, AppMnuOptRelAppId, AppMnuOptRelPrmPar, AppMnuOptRelMnuId, AppMnuOptRelPrmGUID, AppMnuOptResource) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00AO5)
               ,new CursorDef("P00AO6", "UPDATE gam.AppMenuOption SET AppMnuOptGUID=?, AppMnuOptName=?, AppMnuOptDsc=?, AppMnuOptUpdDate=?, AppMnuOptUpdUser=?, AppMnuOptOrder=?, AppMnuOptType=?, AppMnuOptRelAppId=?, AppMnuOptRelPrmPar=?, AppMnuOptRelMnuId=?, AppMnuOptRelPrmGUID=?, AppMnuOptResource=?  WHERE RepId = ? AND AppId = ? AND AppMnuId = ? AND AppMnuOptId = ?", GxErrorMask.GX_NOMASK,prmP00AO6)
               ,new CursorDef("P00AO7", "INSERT INTO gam.AppMenuOptionLng(RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptLngId, AppMnuOptNameLng, AppMnuOptDscLng) VALUES(?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00AO7)
               ,new CursorDef("P00AO8", "INSERT INTO gam.AppMenuOptionProp(RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptPropId, AppMnuOptPropToken, AppMnuOptPropValue) VALUES(?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00AO8)
               ,new CursorDef("P00AO9", "DELETE FROM gam.AppMenuOptionLng WHERE RepId = ? AND AppId = ? AND AppMnuId = ? AND AppMnuOptId = ?", GxErrorMask.GX_NOMASK,prmP00AO9)
               ,new CursorDef("P00AO10", "DELETE FROM gam.AppMenuOptionProp WHERE RepId = ? AND AppId = ? AND AppMnuId = ? AND AppMnuOptId = ?", GxErrorMask.GX_NOMASK,prmP00AO10)
               ,new CursorDef("P00AO11", "DELETE FROM gam.AppMenuOption WHERE RepId = ? AND AppId = ? AND AppMnuId = ? AND AppMnuOptId = ?", GxErrorMask.GX_NOMASK,prmP00AO11)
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
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 1);
                  ((long[]) buf[9])[0] = rslt.getLong(10);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  ((string[]) buf[12])[0] = rslt.getString(13, 40);
                  ((string[]) buf[13])[0] = rslt.getVarchar(14);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  return;
               case 2 :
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
