/*
 * Names the "AZURE" data store with zero cursor definitions, so getCursors yields an empty array
 * and getResults fills no buffer.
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
	public class renretia_inventario_vehiculos__azure : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			// Runs the one-time definition set-up first, even though it produces no cursors.
			cursorDefinitions( );
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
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
			return "AZURE";
		}

		void IDataStoreHelper.setParameters( int stmt ,
		               IFieldSetter stmtSetter ,
		               Object[] parms )
		{
			// Resolves to the base class setParameters, as this class has no overload.
			setParameters( stmt, stmtSetter, parms );
		}

	}

}
