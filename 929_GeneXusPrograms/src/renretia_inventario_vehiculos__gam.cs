/*
 * Names the "GAM" data store and holds no cursors, so getCursors returns an empty array and
 * getResults leaves the buffer as given.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class renretia_inventario_vehiculos__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			// The static field is shared, so the empty array is created only on first use.
			if ( def == null )
			{
				def = new CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int stmt ,
		               IFieldSetter stmtSetter ,
		               Object[] parms )
		{
			// Passes all arguments through unchanged to the inherited setParameters.
			setParameters( stmt, stmtSetter, parms );
		}

	}

}
