/*
 * Describes the "GAM" data store as having no cursors, so it runs no queries and reads no results.
 */
using GeneXus.Security.API;
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class gamrepositorynewinternal__gam : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor [0];
         return cursors ;
      }

      /// <summary>
      /// Static, so every instance shares it; it is built on first use and stays an empty array.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def =  new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

      /// <summary>
      /// Has nothing to read, because no cursor index exists.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // Names the data store these cursors belong to.
         return "GAM";
      }

   }

}
