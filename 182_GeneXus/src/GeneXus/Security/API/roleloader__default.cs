// Written from its caller: roleloader.cs beside it (GeneXus.Security.API), which runs cursors 0 to 2 with the repository and
// role ids and reads them into the buffers it lists (values with their null flags). The tables and columns are those of
// 705's reorganization (Role, RoleLng, RoleProp), in the form of the other helpers over the same schema.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The cursors of the role loader: a role by its key, its translations and its properties.
   /// </summary>
   public class roleloader__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00252;
            prmP00252 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RoleId",GXType.Int64,12,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00252", "SELECT RepId, RoleId, RoleExtId, RoleName, RoleDsc, RoleSecPolId FROM gam.Role WHERE RepId = ? AND RoleId = ? ORDER BY RepId, RoleId",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00252,1,0,false,true )
               ,new CursorDef("P00253", "SELECT RepId, RoleId, RoleLngId, RoleNameLng, RoleDscLng FROM gam.RoleLng WHERE RepId = ? AND RoleId = ? ORDER BY RepId, RoleId, RoleLngId",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00252,100,0,false,false )
               ,new CursorDef("P00254", "SELECT RepId, RoleId, RolePropId, RolePropToken, RolePropValue FROM gam.RoleProp WHERE RepId = ? AND RoleId = ? ORDER BY RepId, RoleId, RolePropId, RolePropToken",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00252,100,0,false,false )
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
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((int[]) buf[8])[0] = rslt.getInt(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 15);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
         }
      }

      /// <summary>Every cursor takes the repository id and the role id.</summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         stmt.SetParameter(1, (int)parms[0]);
         stmt.SetParameter(2, (long)parms[1]);
      }

   }

}
