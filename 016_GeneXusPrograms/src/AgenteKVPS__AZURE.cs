/*
 * Declares the AZURE helper for this table with no cursors: getCursors returns an empty array, and
 * getResults ignores whatever index and buffers it receives.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using System;

namespace GeneXus.Programs {
	public class agentekvps__azure : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;


		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ };
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// Only the returned name separates this helper from the GAM and SYTAVIA ones.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "AZURE" ;
		}
	}

}
