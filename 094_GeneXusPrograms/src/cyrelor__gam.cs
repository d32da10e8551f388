/*
 * Helper for the GAM data store that declares no cursors. A call to getCursors lazily fills the
 * static definition table with an empty array and returns an empty cursor set, while reading
 * results does nothing and binding parameters is left to the base class.
 */
using System;
namespace GeneXus.Programs {
   public class cyrelor__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{};
      }

      private void cursorDefinitions( )
      {
         // The null check makes only the first call allocate; later calls, from any instance,
         // reuse the same array.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public override string getDataStoreName( )
      {
         // Fixed store name returned on every call.
         return "GAM";
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] buf )
      {
         base.setParameters( cursor, stmt, buf) ;
      }

   }

}
