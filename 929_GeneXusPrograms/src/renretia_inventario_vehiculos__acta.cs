/*
 * Names the "ACTA" data store and defines no cursors, so getCursors returns an empty array and
 * getResults reads nothing.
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
	public class renretia_inventario_vehiculos__acta : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			// The field is static, so this builds the empty array once for all instances.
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
			return "ACTA";
		}

		void IDataStoreHelper.setParameters( int stmt ,
		               IFieldSetter stmtSetter ,
		               Object[] parms )
		{
			// Forwards to the inherited setParameters, since the class declares none itself.
			setParameters( stmt, stmtSetter, parms );
		}

	}

}
