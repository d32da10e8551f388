/*
 * Acts as a data-store helper for the store "GAM" that defines no cursors: the cursor list is
 * empty, getResults reads nothing, and parameter binding goes to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public  class appmenuoption_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // The shared static def is filled only while null, so repeated calls keep one empty
         // array; the returned array is a fresh empty one each time.
         cursorDefinitions();
         GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ICursor[0];
         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public appmenuoption_bc__gam( )
      {
      }

      /// <summary>
      /// Explicit interface implementation, callable only through an IDataStoreHelper reference.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter rslt ,
                                                              Object[] parms )
      {
         base.setParameters(cursor, rslt, parms );
      }

   }

}
