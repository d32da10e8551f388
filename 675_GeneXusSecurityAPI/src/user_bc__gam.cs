/*
 * Serves the GAM data store with no cursors: getCursors sets up the cached definition array and
 * returns an empty cursor list, getResults reads nothing, and parameter setting goes to the base
 * class.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using Jalnora.Security;
namespace GeneXus.Security.API {
   public class user_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new Cursor[0] ;
      }
      private void cursorDefinitions( )
      {
         // The static array is shared by all instances and created only on the first call.
         if ( def == null )
         {
            def =  new CursorDef[0] ;
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int r , IFieldSetter s , Object[] t ) { base.setParameters( r , s , t ); }
   }
}
