/*
 * Declares a data-store helper bound to the store named GAM that has no cursors. getCursors
 * returns an empty array, getResults reads nothing, and parameter binding goes to
 * DataStoreHelperBase.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.Backend {
   public class gam_userchangeidentification__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
      {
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

      /// <summary>
      /// Gives the name of the data store this helper is bound to.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// An explicit interface implementation, so it is reached only through IDataStoreHelper. It
      /// passes the call to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor,stmt,parms);
      }

   }

}
