/*
 * Cursor helper for the GAM data store that declares no cursors and reads no results.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class gamexternalauthenticationinput__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new ICursor[]{ };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The static table stays empty, so getCursors always returns an empty array.
            def = new CursorDef[]{ };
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

   }

}
