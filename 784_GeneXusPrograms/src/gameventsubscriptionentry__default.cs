/*
 * Gives the default data store an empty cursor set. Unlike the named stores, it does not override
 * getDataStoreName, so the base class's implementation supplies the name.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class gameventsubscriptionentry__default : DataStoreHelperBase , IDataStoreHelper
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
			if ( def == null )
			 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
			  };
		}

		public  void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf )
		{
		}

	}

}
