/*
 * Names the "SYTAVIA" data store, which defines no cursors, so getCursors returns an empty array
 * and getResults does nothing.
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
	public class renretia_inventario_vehiculos__sytavia : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			// Because the field is static, this check builds the empty definition array just once.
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
			return "SYTAVIA";
		}

		void IDataStoreHelper.setParameters( int stmt ,
		               IFieldSetter stmtSetter ,
		               Object[] parms )
		{
			// Forwards to the inherited setParameters, since the class declares no other one.
			setParameters( stmt, stmtSetter, parms );
		}

	}

}
