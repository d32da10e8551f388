// Written from its caller: elrevia.cs beside it (GAM.API), which runs cursor 0 (the applications) and cursor 1 (the
// application types' actions) with no parameters and reads them into the buffers it lists, in that order. The tables
// and columns are those of 705's reorganization (Application, AppTypeAction), in the form of the other helpers over the
// same schema.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GAM.API
{
   /// <summary>
   /// The cursors of the permissions export: every application, and every application type's action.
   /// </summary>
   public class elrevia__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP004U2;
            prmP004U2 = new Object[] {
            } ;
            def= new CursorDef[] {
                new CursorDef("P004U2", "SELECT RepId, AppGUID, AppTypeId, AppId, AppName FROM gam.Application ORDER BY RepId, AppId",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004U2,100,0,false,false )
               ,new CursorDef("P004U3", "SELECT RepId, AppTypeActName, AppTypeActId, AppTypeId, AppTypeActGUID FROM gam.AppTypeAction ORDER BY RepId, AppTypeId, AppTypeActId",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004U2,100,0,false,false )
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
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  return;
         }
      }

      /// <summary>Neither cursor takes a parameter.</summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
