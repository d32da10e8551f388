/*
 * Supplies a data-store helper that has no cursors, and whose methods for reading results and
 * binding parameters leave their arrays untouched.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;

namespace Jalnora.GXquery.SD
{
	public class gamexampleentryapplication__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one array, which is filled lazily on first use.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;


		#region ICursorsFactory Members

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			// Runs before returning, though the returned cursor array is empty either way.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions() {
			if (def == null) {
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}
		#endregion

		#region IFieldGetter implementation

		public void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt ,Object[] buf)
		{
		}
		#endregion

		#region IFieldSetter implementation

		public void setParameters( int cursor ,GeneXus.Data.NTier.IFieldSetter stmt ,Object[] parms)
		{
		}
		#endregion
	}
}
