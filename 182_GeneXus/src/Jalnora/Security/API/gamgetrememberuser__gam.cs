/*
 * Describes an empty cursor set for the GAM data store: there are no cursor definitions, so
 * getCursors returns an empty array and the result and parameter callbacks do nothing.
 */
using GeneXus.Data.NTier.ADO ;
using GeneXus.Data.NTier ;
using System;
namespace Jalnora.Security.API
{
	public class gamgetrememberuser__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
      private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
         // The definition array is built once and kept in a static field that all instances share.
         if ( def == null )
         {
            def= new CursorDef[] {
               };
         }

		}

		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf)
		{
			switch ( cursor )
			{
				case 0 :
               break;
			}
		}

		public void setParameters( int cursor ,IFieldSetter stmt ,Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
               break;
			}
		}

	 public String getDataStoreName( )
	 {
	  return "GAM" ;
	 }

	}

}
