/*
 * Helper for the same "GAM" data store that defines no statements, so it hands out an empty cursor
 * array and copies nothing into result buffers.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using System;
namespace GeneXus.Security.API
{
	public class gamremotelogout__gam : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first, then returns zero cursors.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0] ;
			return cursors;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			return  ;
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
