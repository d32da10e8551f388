/*
 * Gives the "GAM" data store a helper with no cursors: getCursors builds a zero-length definition
 * array and returns an empty cursor list, and getResults reads nothing.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
namespace GeneXus.Security.API
{
	public class gammigra304to305__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( ) ;
			return new GeneXus.Data.NTier.ICursor[0] ;
		}

		/// <summary>
		/// Once set, it stays a shared zero-length array, so this helper defines no cursor numbers.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public  override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
