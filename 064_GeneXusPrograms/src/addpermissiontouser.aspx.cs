/*
 * Implements the data-store helper contract with no cursors: getCursors sets up an empty static
 * definition array once and returns an empty cursor array.
 */
using GeneXus.Data.ADO;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class addpermissiontouser__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {};
		}

		private void cursorDefinitions( )
		{
			// Because def is static, this null check lets only the first call on any instance
			// create the empty array.
			if ( def == null )
			   def = new GeneXus.Data.NTier.ADO.CursorDef[] { };
		}

		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
		}

		public void setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
		{
		}
	}

}
