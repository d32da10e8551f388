/*
 * Supplies a data store helper that defines no cursors, so getCursors returns an empty array and
 * the result and parameter hooks do nothing.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace Jalnora.GXquery.SD {
   public class gamexampleentrysecuritypolicy__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new GeneXus.Data.NTier.ADO.Cursor[0];
      }

      /// <summary>
      /// Shared by all instances; null until cursorDefinitions first runs, then an empty array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[0];
         }
      }

      /// <summary>
      /// Empty body: with no cursors defined, nothing is read into buf.
      /// </summary>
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

   }

}
