/*
 * Serves as the data-store helper for the "GAM" store with no cursors: getCursors fills a static,
 * empty definition array once, returns an empty cursor array, and getResults reads nothing.
 */
using System;

namespace GeneXus.Security.API
{
	public class authenticationtype_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {};
		}

		private void cursorDefinitions()
		{
			// The static array is shared by all instances and is built only on the first call.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
			}
		}

		/// <summary>
		/// The body is empty, so buf is left unchanged whatever cursor number is passed.
		/// </summary>
		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf)
		{
		}

		public override string getDataStoreName()
		{
			return "GAM";
		}
	}
}
