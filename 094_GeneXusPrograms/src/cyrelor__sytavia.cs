/*
 * Supplies the data-access layer with a SYTAVIA store description. getCursors initializes the
 * static definition table once and returns an empty cursor array, getResults reads no fields, and
 * setParameters hands binding to the base helper unchanged.
 */
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Helper for the SYTAVIA store; it defines no cursors, so any cursor number reaching it
   /// has no matching case.
   /// </summary>
   public class cyrelor__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and left null until the first getCursors call fills it.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // A new zero-length array is returned on each call rather than one built from def.
         return new GeneXus.Data.NTier.ADO.Cursor[]{};
      }

      private void cursorDefinitions( )
      {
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
         return "SYTAVIA";
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] buf )
      {
         // Passes cursor, stmt and buf through unchanged, so any binding behaviour comes from the
         // base class.
         base.setParameters( cursor, stmt, buf) ;
      }

   }

}
