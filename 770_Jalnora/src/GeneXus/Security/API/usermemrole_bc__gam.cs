/*
 * Supplies a data-store helper bound to the store named "GAM" that defines no cursors, so cursor
 * requests get empty arrays and result reading does nothing.
 */
using GeneXus;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
	public class usermemrole_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions()
		{
			// The shared static array is built only on the first call and stays empty afterwards.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[0];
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

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int h ,
	            GeneXus.Data.NTier.IFieldSetter i ,
	            Object[] j )
		{
			// Parameter binding is handed entirely to the base helper.
			base.setParameters(h, i, j);
		}

	}

}
