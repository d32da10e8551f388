// Written from its caller: gamauthenticationtypeapi.cs beside it (no part holds this helper), which runs cursors 0 to 7
// with the values it passes, in the order of each statement's markers, and reads them into the buffers it lists; cursors
// 0, 1, 3 and 4 are those of Jalnora.Security.API's helper of the same procedure. Tables and columns are those of 705's
// reorganization. The conditions are the caller's (its comments): the type named as impersonated, with its kind (P003G4);
// the other enabled types of the repository (P003G7) and each one's properties (P003G8), whose Enable and
// AuthenticationTypeName tokens refuse a disable (error 502); the repository's stored properties, compared with the
// type's name before a delete (P003G9).
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   public class gamauthenticationtypeapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003G2;
            prmP003G2 = new Object[] {
new Object[] {"AV11CacheRepository__Namespace",GXType.NChar,60,0}
            ,new Object[] {"AV15AuthenticationType__Name",GXType.NChar,60,0}
            } ;
            Object[] prmP003G3;
            prmP003G3 = new Object[] {
new Object[] {"AV11CacheRepository__Id",GXType.Int32,9,0}
            } ;
            Object[] prmP003G4;
            prmP003G4 = new Object[] {
new Object[] {"AV11CacheRepository__Id",GXType.Int32,9,0}
            ,new Object[] {"AV35ValueImpersonate",GXType.NChar,60,0}
            } ;
            Object[] prmP003G5;
            prmP003G5 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"AutTypeName",GXType.NChar,60,0}
            } ;
            Object[] prmP003G6;
            prmP003G6 = new Object[] {
new Object[] {"AV11CacheRepository__Id",GXType.Int32,9,0}
            ,new Object[] {"AV17AuthenticationTypeBC__Auttypename",GXType.NChar,60,0}
            } ;
            Object[] prmP003G7;
            prmP003G7 = new Object[] {
new Object[] {"AV11CacheRepository__Id",GXType.Int32,9,0}
            ,new Object[] {"AV15AuthenticationType__Name",GXType.NChar,60,0}
            } ;
            Object[] prmP003G9;
            prmP003G9 = new Object[] {
new Object[] {"AV11CacheRepository__Id",GXType.Int32,9,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P003G2", "SELECT UserIsAct, UserIsDlt, UserAutTypeName, UserNameSpace, UserGUID FROM gam.\"User\" WHERE UserNameSpace = ? AND UserAutTypeName = ? ORDER BY UserGUID",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003G2,1,0,false,true )
               ,new CursorDef("P003G3", "SELECT RepId, AutTypeName, AutTypeType FROM gam.AuthenticationType WHERE RepId = ? ORDER BY RepId, AutTypeName",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003G3,100,0,false,false )
               ,new CursorDef("P003G4", "SELECT AutTypeName, RepId, AutTypeType FROM gam.AuthenticationType WHERE RepId = ? AND AutTypeName = ? ORDER BY RepId, AutTypeName",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003G4,1,0,false,true )
               ,new CursorDef("P003G5", "SELECT RepId, AutTypeName, AutTypePropId, AutTypePropValue, AutTypePropToken FROM gam.AuthenticationTypeProp WHERE RepId = ? AND AutTypeName = ? AND AutTypePropId = 'Impersonate' ORDER BY RepId, AutTypeName, AutTypePropId, AutTypePropToken",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003G5,100,0,false,false )
               ,new CursorDef("P003G6", "SELECT AutTypePropId, AutTypeName, RepId, AutTypePropValue, AutTypePropToken FROM gam.AuthenticationTypeProp WHERE RepId = ? AND AutTypeName <> ? AND AutTypePropId = 'Impersonate' ORDER BY RepId, AutTypeName, AutTypePropId, AutTypePropToken",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003G6,100,0,false,false )
               ,new CursorDef("P003G7", "SELECT AutTypeName, RepId, AutTypeIsEna FROM gam.AuthenticationType WHERE RepId = ? AND AutTypeName <> ? AND AutTypeIsEna = 1 ORDER BY RepId, AutTypeName",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003G7,100,0,false,false )
               ,new CursorDef("P003G8", "SELECT RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue FROM gam.AuthenticationTypeProp WHERE RepId = ? AND AutTypeName = ? ORDER BY RepId, AutTypeName, AutTypePropId, AutTypePropToken",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003G5,100,0,false,false )
               ,new CursorDef("P003G9", "SELECT T1.AutTypeName, T1.AutTypePropToken, T1.AutTypePropId, T2.AutTypeIsEna, T1.RepId, T1.AutTypePropValue FROM gam.AuthenticationTypeProp T1 INNER JOIN gam.AuthenticationType T2 ON T2.RepId = T1.RepId AND T2.AutTypeName = T1.AutTypeName WHERE T1.RepId = ? ORDER BY T1.RepId, T1.AutTypeName, T1.AutTypePropId, T1.AutTypePropToken",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003G9,100,0,false,false )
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
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  return;
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 40);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 40);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  return;
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((bool[]) buf[3])[0] = rslt.getBool(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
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
            stmt.SetParameter(i+1, parms[i]);
         }
      }

   }

}
