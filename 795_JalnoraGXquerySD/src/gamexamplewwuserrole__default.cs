/*
 * Serves as a data store helper that defines no cursors: getCursors builds an empty class-wide
 * definition array on first use and returns an empty cursor array, and the result and parameter
 * hooks do nothing.
 */
using System;
namespace Jalnora.GXquery.SD
{
   public class gamexamplewwuserrole__default : GeneXus.Data.NTier.DataStoreHelperBase ,GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and null until the first getCursors call.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions() ;
         return new GeneXus.Data.NTier.ADO.Cursor[]{ } ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[]{ } ;
         }
      }

      /// <summary>
      /// Leaves buf untouched for any cursor index.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
