/*
 * Data store helper for the store named GAM that defines no cursors: cursor lookups yield an empty
 * array, result reading does nothing, and parameter setting defers to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public class garneren_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {  };
      }

      private void cursorDefinitions( )
      {
         // The shared static definition array is built on the first call only and is then reused
         // by every instance.
         if ( def == null )
         {
            def = new CursorDef[] {    };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
