/*
 * Serves the GAM data store with no cursors: getCursors prepares the static, empty definition
 * array and returns a new empty cursor array on each call.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class gameventsubscriptionentry__gam : DataStoreHelperBase , IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
		  };
		}

		private void cursorDefinitions( )
		{
			// Only the first call builds the array; later calls find it set and leave it alone.
			if ( def == null )
			 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
			  };
		}

		public  void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
