/*
 * Describes a data store named "GAM" that defines no cursors, so it has no statements to run and
 * no rows to read. Parameter binding is left to the base helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class apppermission_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      /// <summary>
      /// Static, so every instance shares it; the first getCursors call sets it to an empty array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      /// <summary>
      /// With no cursors defined, there are no result buffers to fill.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int stmtNum ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(stmtNum, stmt, parms);
      }

   }

}
