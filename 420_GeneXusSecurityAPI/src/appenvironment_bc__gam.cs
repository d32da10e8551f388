/*
 * Data store helper for the "GAM" store that defines no cursors, so it returns an empty cursor set
 * and reads no results.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API
{
    public class appenvironment_bc__gam : DataStoreHelperBase, IDataStoreHelper
    {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new Cursor[0];
         return cursors;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The static array is shared by all instances and is created once, on the first call.
         if ( def == null )
         {
            def = new CursorDef[0];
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

      /// <summary>
      /// Parameter binding is handed straight to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor, IFieldSetter rslt, Object[] parms )
      {
         base.setParameters (cursor, rslt, parms);
      }
   }
}
