/*
 * Declares no queries for its data store: getCursors builds an empty static definition table once
 * and returns an empty cursor array, and getResults fills nothing.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class gamroleentry__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Each call returns a new, empty array.
         return new GeneXus.Data.NTier.ADO.Cursor[]{ };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[]
            {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }
}
