/*
 * Helper for the GAM store that defines no cursors. getCursors returns an empty array, getResults
 * is empty, and setParameters hands off to the base class.
 */
using GeneXus;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class renretia_inventario_piezas__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so the empty definition array is created once and then shared by all
			// instances.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] { };
			 }
		}

		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,IFieldSetter stmt ,Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
