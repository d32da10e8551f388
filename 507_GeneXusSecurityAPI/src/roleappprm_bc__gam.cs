/*
 * Provides a data store helper for the GAM store that defines no cursors. getCursors first makes
 * sure the shared cursor definition array exists, then returns an empty cursor array, and
 * getResults reads nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging.Common;
#nullable disable
namespace GeneXus.Security.API
{
   /// <summary>
   /// RoleAppPrmBC_Gam
   /// </summary>
	public class roleappprm_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
      /// <summary>
      /// Gets the ICursor class array
      /// </summary>
      /// <returns></returns>
      public ICursor[] getCursors()
      {
         cursorDefinitions() ;
         ICursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[0] ;
         return (cursors);
      }
      private static CursorDef[] def;
      private void cursorDefinitions()
      {
         // Because def is static, the empty array is built on the first call and then reused by
         // every instance.
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }
      /// <summary>
      /// No cursors are defined, so there are no result fields to copy into buf, and the body is
      /// empty.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
      public override string getDataStoreName()
      {
         return "GAM";
      }
	}
}
