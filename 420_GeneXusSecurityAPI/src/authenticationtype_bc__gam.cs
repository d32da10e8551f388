/*
 * Describes a data store named "GAM" that defines no cursors, so lookups, result reads and
 * parameter binding have nothing to act on.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
namespace GeneXus.Security.API
{
   public class authenticationtype_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         this.cursorDefinitions();
         ICursor[] cursors = new Cursor[0] ;
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // def is static and shared, so the empty definition array is built once and reused by
         // every instance.
         if ( def == null )
         {
            def = new CursorDef[]{
                };
         }

      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// With no cursors there are no columns to copy into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         // Parameter binding is left entirely to the base class.
         base.setParameters( cursor, rslt, parms); 
      }

      private static CursorDef[] def;
   }

}
