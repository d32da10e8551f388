/*
 * Data store helper for the store named "GAM" that declares no cursors: getCursors lazily sets up
 * an empty shared definition array and returns no cursors, getResults reads nothing, and parameter
 * binding goes to the base class.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class authenticationtype_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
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
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int h ,
                                           IFieldSetter i ,
                                           Object[] j )
      {
         base.setParameters( h, i, j) ;
      }

      /// <summary>
      /// Static, so shared by all instances; set on the first getCursors call while still null.
      /// </summary>
      static CursorDef[] def ;
   }

}
