/*
 * Declares the GAM data store helper with no cursors: getCursors returns an empty array, result
 * reading does nothing and parameter setting goes to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   public class appmenu_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so shared by every instance; set to an empty array on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new ICursor[ 0 ] ;
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
      }

      public override  string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Reached only through the IDataStoreHelper interface.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt,parms);
      }
   }
}
