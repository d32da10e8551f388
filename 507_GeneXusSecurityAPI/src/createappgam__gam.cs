/*
 * Data-store helper for the same GAM store that defines no statements, so it hands out no cursors
 * and reads no rows.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API
{
	public class createappgam__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		/// <summary>
		/// Still runs cursorDefinitions, which sets def to an empty array, then returns an empty
		/// cursor list.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors;
			cursors = new ICursor[]{};
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if (def == null)
			{
				def= new CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
