/*
 * Acts as a data store helper for the "GAM" store that defines no cursors: getCursors fills the
 * shared static definition array once and returns an empty cursor array, getResults reads nothing,
 * and parameter binding is left to the base class.
 */
using System;
using System.Data.Common;
using System.Data.SqlTypes;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
namespace GeneXus.Security.API {
	public class appenvironment_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		/// <summary>
		/// Shared by every instance and built on first use.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new GeneXus.Data.NTier.ADO.Cursor[] {} ;
		}

		private void cursorDefinitions( )
		{
			// The null check lets only the first call allocate the empty array.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
			}
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                GeneXus.Data.NTier.IFieldSetter stmt ,
                                Object[] parms )
		{
			// No cursors are defined here, so binding is left to the base class.
			base.setParameters( cursor ,  stmt ,  parms );
		}

	}

}
