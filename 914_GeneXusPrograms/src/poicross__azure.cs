/*
 * Registers the AZURE data store with no statements: each getCursors call makes sure the empty
 * definition table exists and hands back a fresh empty cursor array, leaving getResults with
 * nothing to fill.
 */
using GeneXus.Utils;
using System;
using GeneXus.Data.ADO;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class poicross__azure : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {} ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override  String getDataStoreName( )
      {
         return "AZURE";
      }

      static CursorDef[] def;

      /// <summary>
      /// Explicit interface implementation that passes parameter binding straight to the base
      /// helper.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms) => base.setParameters(cursor, stmt, parms);
   }
}
