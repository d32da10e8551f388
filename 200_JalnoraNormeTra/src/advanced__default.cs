/*
 * Defines a data-store helper with no cursors: getCursors fills the shared static definition list
 * once, as an empty array, and returns no cursors, while getResults reads nothing.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace Jalnora.NormeTra{
	public class advanced__default: GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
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
		}
}
