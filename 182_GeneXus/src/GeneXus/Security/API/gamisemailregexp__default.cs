/*
 * Defines the single cursor P00EH2, which reads the SysPar row whose lower-cased SysParId equals
 * emailregexp. It returns at most one row, with its id and value, from the GAM data store.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using System;
namespace GeneXus.Security.API
{
   public class gamisemailregexp__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])};
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EH2;
            prmP00EH2 = new Object[] {
            };
            // The cursor takes no parameters, and caching is turned off for it.
            def= new CursorDef[] {
                new CursorDef("P00EH2", "SELECT * FROM (SELECT SysParId, SysParVal FROM SysPar WHERE LOWER(SysParId) = N'emailregexp' ORDER BY SysParId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EH2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf[0] receives SysParId up to 30 characters and buf[1] receives SysParVal up to
               // 254 characters. Buffer arrays must be registered in that order.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 254) ;
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
