/*
 * Serves as a data-store helper for the "GAM" store that defines no cursors, so getCursors yields
 * an empty array and the result and parameter hooks do nothing.
 */
namespace Jalnora.Security.API {
   using System;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   public class gamdeletereposiotry__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is shared by every instance and filled lazily on first use.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public ICursor[] getCursors( ) 
      {
         cursorDefinitions();
         return new Cursor[] {  };
      }

      private void cursorDefinitions( )
      {
         // The null check builds the empty definition array only once; there is no locking.
         if ( def == null )
         {
            def =  new GeneXus.Data.NTier.ADO.CursorDef[] {  };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         // The store name that the helper reports.
         return "GAM";
      }

   }

}
