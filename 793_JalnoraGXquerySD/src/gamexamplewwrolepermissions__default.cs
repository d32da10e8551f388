/*
 * Gives the GeneXus n-tier data layer a data store helper that defines no cursors, so there is
 * nothing to query, read or bind.
 */
using System;
namespace Jalnora.GXquery.SD
{
   public  class gamexamplewwrolepermissions__default: GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         // Builds the static, shared definitions only on the first call; later calls find def
         // already set.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
             };
         }
      }

      /// <summary>
      /// Empty body: no field is copied into buf for any cursor.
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

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   }

}
