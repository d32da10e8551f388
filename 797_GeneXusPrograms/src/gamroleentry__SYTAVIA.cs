using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Declares no queries, so the screen can open the SYTAVIA store through it without running
   /// any cursor.
   /// </summary>
   public class gamroleentry__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Always empty, since no cursor definitions exist; any cursor index given here has
         // nothing to address.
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

      public override String getDataStoreName( )
      {
         // This name selects which configured store the helper binds to.
         return "SYTAVIA";
      }
   }
}
