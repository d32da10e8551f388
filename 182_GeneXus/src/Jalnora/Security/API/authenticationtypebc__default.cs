// Written from its caller: authenticationtypebc.cs beside it (written from gamauthenticationtypeapi, as no part holds it),
// which runs cursors 0 to 9 with the values it passes, in the order of each statement's markers, and reads cursors 0 to 2
// into the buffers it lists. The tables and columns are those of 705's reorganization (AuthenticationType,
// AuthenticationTypeLng, AuthenticationTypeProp); the statements in the form of appmenuoptionbc__default's.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The cursors of an authentication type's business component: the type by its key with its translations and properties,
   /// its insert and update, the insert of a translation and a property, and the deletes of each by the type's key.
   /// </summary>
   public class authenticationtypebc__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmKey;
            prmKey = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AutTypeName",GXType.NChar,60,0}
            } ;
            Object[] prmP00AT5;
            prmP00AT5 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AutTypeName",GXType.NChar,60,0}
            ,new Object[] {"AutTypeCreDate",GXType.DateTime,10,5}
            ,new Object[] {"AutTypeCreUser",GXType.NVarChar,250,0}
            ,new Object[] {"AutTypeType",GXType.NChar,30,0}
            ,new Object[] {"AutTypeFunc",GXType.NChar,30,0}
            ,new Object[] {"AutTypeIsEna",GXType.Int16,1,0}
            ,new Object[] {"AutTypeDsc",GXType.NChar,120,0}
            ,new Object[] {"AutTypeUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"AutTypeUpdUser",GXType.NVarChar,250,0}
            } ;
            Object[] prmP00AT6;
            prmP00AT6 = new Object[] {
new Object[] {"AutTypeType",GXType.NChar,30,0}
            ,new Object[] {"AutTypeFunc",GXType.NChar,30,0}
            ,new Object[] {"AutTypeIsEna",GXType.Int16,1,0}
            ,new Object[] {"AutTypeDsc",GXType.NChar,120,0}
            ,new Object[] {"AutTypeUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"AutTypeUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AutTypeName",GXType.NChar,60,0}
            } ;
            Object[] prmP00AT7;
            prmP00AT7 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AutTypeName",GXType.NChar,60,0}
            ,new Object[] {"AutTypeLngId",GXType.NChar,3,0}
            ,new Object[] {"AutTypeNameLng",GXType.NChar,254,0}
            ,new Object[] {"AutTypeDscLng",GXType.NChar,254,0}
            } ;
            Object[] prmP00AT8;
            prmP00AT8 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AutTypeName",GXType.NChar,60,0}
            ,new Object[] {"AutTypePropId",GXType.NChar,60,0}
            ,new Object[] {"AutTypePropToken",GXType.NChar,40,0}
            ,new Object[] {"AutTypePropValue",GXType.NVarChar,400,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00AT2", "SELECT AutTypeType, AutTypeFunc, AutTypeIsEna, AutTypeDsc, AutTypeCreDate, AutTypeCreUser, AutTypeUpdDate, AutTypeUpdUser FROM gam.AuthenticationType WHERE RepId = ? AND AutTypeName = ?",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1,0,false,true )
               ,new CursorDef("P00AT3", "SELECT AutTypeLngId, AutTypeNameLng, AutTypeDscLng FROM gam.AuthenticationTypeLng WHERE RepId = ? AND AutTypeName = ? ORDER BY AutTypeLngId",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,100,0,false,false )
               ,new CursorDef("P00AT4", "SELECT AutTypePropId, AutTypePropToken, AutTypePropValue FROM gam.AuthenticationTypeProp WHERE RepId = ? AND AutTypeName = ? ORDER BY AutTypePropId, AutTypePropToken",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,100,0,false,false )
               ,new CursorDef("P00AT5", "INSERT INTO gam.AuthenticationType(RepId, AutTypeName, AutTypeCreDate, AutTypeCreUser, AutTypeType, AutTypeFunc, AutTypeIsEna, AutTypeDsc, AutTypeUpdDate, AutTypeUpdUser) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00AT5)
               ,new CursorDef("P00AT6", "UPDATE gam.AuthenticationType SET AutTypeType=?, AutTypeFunc=?, AutTypeIsEna=?, AutTypeDsc=?, AutTypeUpdDate=?, AutTypeUpdUser=?  WHERE RepId = ? AND AutTypeName = ?", GxErrorMask.GX_NOMASK,prmP00AT6)
               ,new CursorDef("P00AT7", "INSERT INTO gam.AuthenticationTypeLng(RepId, AutTypeName, AutTypeLngId, AutTypeNameLng, AutTypeDscLng) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00AT7)
               ,new CursorDef("P00AT8", "INSERT INTO gam.AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00AT8)
               ,new CursorDef("P00AT9", "DELETE FROM gam.AuthenticationTypeLng WHERE RepId = ? AND AutTypeName = ?", GxErrorMask.GX_NOMASK,prmKey)
               ,new CursorDef("P00AT10", "DELETE FROM gam.AuthenticationTypeProp WHERE RepId = ? AND AutTypeName = ?", GxErrorMask.GX_NOMASK,prmKey)
               ,new CursorDef("P00AT11", "DELETE FROM gam.AuthenticationType WHERE RepId = ? AND AutTypeName = ?", GxErrorMask.GX_NOMASK,prmKey)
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 120);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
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
