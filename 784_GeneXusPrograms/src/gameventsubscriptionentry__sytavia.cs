using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Data-store helper for the "SYTAVIA" connection; it defines no cursors, so callers get
	/// an empty cursor array and no rows.
	/// </summary>
	public class gameventsubscriptionentry__sytavia : DataStoreHelperBase , IDataStoreHelper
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
			// The shared static array is built once on first call; it stays empty.
			if ( def == null )
			 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
			  };
		}

		public  void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "SYTAVIA";
		}

	}

}
