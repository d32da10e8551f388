/*
 * Provides an empty data-store helper for the GAM store: it defines no cursors, so getCursors
 * returns an empty array and getResults has nothing to read.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
namespace GeneXus.Security.API {
   public class gammigra402to403__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so that the static def is set, though it stays an empty
      /// array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// No cursors exist, so there are no result columns to copy into buf.
      /// </summary>
      public  void getResults( int cursor ,
                                                 IFieldGetter rslt ,
                                                 Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                            IFieldSetter rslt ,
                                                            Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
