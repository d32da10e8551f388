/*
 * Supplies a data-store helper for the store named "GAM" that defines no cursors, reads no results
 * and hands parameter setting to the base class.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   public class authenticationtype_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase,GeneXus.Data.NTier.IDataStoreHelper
   {
      private static CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Fills the shared static def only on first call; callers still receive a new empty
         // array.
         cursorDefinitions();
         ICursor[] cursors = new ICursor[0];
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }


      public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
      {
      }



      public override String getDataStoreName( )
      {
         return "GAM";
      }

      public authenticationtype_bc__gam( )
      {
      }

      /// <summary>
      /// Explicit interface implementation, so it is reachable only through an IDataStoreHelper
      /// reference.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter rslt ,  Object[] parms )
      {
         base.setParameters( cursor ,  rslt ,  parms );
      }

   }

}
