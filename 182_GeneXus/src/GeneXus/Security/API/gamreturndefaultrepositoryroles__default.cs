// Written from its caller: gamreturndefaultrepositoryroles.cs beside it, which names this helper, runs its one cursor with
// the repository id and the role id and reads the row into the buffers it lists, in that order. No part holds it; the
// table and columns are the GAM schema's (Role, 705's reorg), the statement in the form of gamusergivenidgetapproles__default.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
public class gamreturndefaultrepositoryroles__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00DR2;
         prmP00DR2 = new Object[] {
         new ParDef("AV8RepId",GXType.Int32,9,0) ,
         new ParDef("AV9DefaultRoleId",GXType.Number,12,0)
         } ;
         def= new CursorDef[] {
             new CursorDef("P00DR2", "SELECT T1.RoleGUID, T1.RoleExtId, T1.RoleName, T1.RoleDsc, T1.RoleSecPolId, T1.RoleCreDate, T1.RoleCreUser, T1.RoleUpdDate, T1.RoleUpdUser FROM Role T1 WHERE T1.RepId = ? and T1.RoleId = ? ORDER BY T1.RepId, T1.RoleId", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00DR2, 1,GxCacheFrequency.OFF ,true,true )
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
               ((String[]) buf[0])[0] = rslt.getString(1, 40);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getString(3, 254);
               ((String[]) buf[3])[0] = rslt.getString(4, 254);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               return;
      }
   }

   public override String getDataStoreName( )
   {
      return "GAM";
   }

}

}
