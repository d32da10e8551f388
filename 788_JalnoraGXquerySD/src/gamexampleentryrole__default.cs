/*
 * Acts as a data store helper with no cursors: it returns an empty cursor list and leaves result
 * reading and parameter binding empty.
 */
using System;
using System.Web;
namespace Jalnora.GXquery.SD {
   public class gamexampleentryrole__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so shared by every instance; set once to an empty array.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
         }
      }

      /// <summary>
      /// With no cursors defined, buf is left untouched.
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
