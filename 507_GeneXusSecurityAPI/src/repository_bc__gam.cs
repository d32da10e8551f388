/*
 * Supplies a data-store helper named "GAM" that defines no cursors: getCursors lazily sets the
 * shared definition array to empty and returns an empty cursor array, and getResults reads no
 * fields.
 */
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
	public class repository_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase,GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so all instances share it; it is filled once, on the first getCursors call.
		/// </summary>
		static private GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[0];
			return (GeneXus.Data.NTier.ICursor[])(cursors);
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt , Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			// Store name the data layer uses to pick this helper's connection.
			return "GAM";
		}

	}

}
