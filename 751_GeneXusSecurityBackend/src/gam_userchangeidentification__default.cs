/*
 * Declares a data-store helper with no cursors. getCursors returns an empty array, getResults
 * reads nothing, and parameter binding goes to DataStoreHelperBase.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.Backend {
   public class gam_userchangeidentification__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
      {
         // The field is static, so this check builds the empty definition array once and every
         // instance shares it.
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      private static CursorDef[] def;
      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor,stmt,parms);
      }

   }

}
