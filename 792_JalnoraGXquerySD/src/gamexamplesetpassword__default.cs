/*
 * Supplies the data layer with an empty set of database cursors, so this helper runs no SQL
 * statements.
 */
using System;
using System.Web;
using GeneXus.Data.NTier;
namespace Jalnora.GXquery.SD {
   public class gamexamplesetpassword__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // A new empty cursor array is returned on each call; it does not use def.
         return new GeneXus.Data.NTier.ADO.Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         // The static array is built once and shared by all instances.
         if ( def == null ) {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
         }
      }

      /// <summary>
      /// With no cursors, there are no results to read or parameters to bind.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
