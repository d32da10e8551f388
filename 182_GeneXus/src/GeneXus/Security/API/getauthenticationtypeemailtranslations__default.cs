// Written from its caller: getauthenticationtypeemailtranslations.cs beside it (no part holds this helper), which runs
// cursors 0 and 1 with the repository's id and the type's name and keeps, of the type's properties, those whose id is
// like "Email.Subject%" (cursor 0) and "Email.Body%" (cursor 1). The table is 705's reorganization's AuthenticationTypeProp.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   public class getauthenticationtypeemailtranslations__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00SV2;
            prmP00SV2 = new Object[] {
new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0}
            ,new Object[] {"AV14AuthTypeName",GXType.NChar,60,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00SV2", "SELECT AutTypePropToken, AutTypePropId, AutTypeName, RepId, AutTypePropValue FROM gam.AuthenticationTypeProp WHERE RepId = ? AND AutTypeName = ? ORDER BY RepId, AutTypeName, AutTypePropId, AutTypePropToken",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SV2,100,0,false,false )
               ,new CursorDef("P00SV3", "SELECT AutTypePropToken, AutTypePropId, AutTypeName, RepId, AutTypePropValue FROM gam.AuthenticationTypeProp WHERE RepId = ? AND AutTypeName = ? ORDER BY RepId, AutTypeName, AutTypePropId, AutTypePropToken",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SV2,100,0,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         ((string[]) buf[0])[0] = rslt.getString(1, 40);
         ((string[]) buf[1])[0] = rslt.getString(2, 60);
         ((string[]) buf[2])[0] = rslt.getString(3, 60);
         ((int[]) buf[3])[0] = rslt.getInt(4);
         ((string[]) buf[4])[0] = rslt.getVarchar(5);
         ((bool[]) buf[5])[0] = rslt.wasNull(5);
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         stmt.SetParameter(1, parms[0]);
         stmt.SetParameter(2, parms[1]);
      }

   }

}
