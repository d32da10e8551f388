/*
 * Declares the data-store helper for the store named "GAM": it defines no cursors, so getCursors
 * builds its static definition list once as an empty array and returns no cursors, and getResults
 * reads nothing.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace Jalnora.NormeTra{
	public class advanced__gam: GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
		{
			public ICursor[] getCursors()
			{
				cursorDefinitions();
				return new Cursor[]{
				};
			}

			private static CursorDef[] def;
			private void cursorDefinitions()
			{
				if ( def == null )
				{
					 def = new CursorDef[] {
					};
				}
			}

			public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
			{
			}

			public override string getDataStoreName()
			{
				return "GAM";
			}
		}
}
