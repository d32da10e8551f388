/*
 * Supplies a data-store helper for the GAM store that defines no cursors, so getCursors yields an
 * empty array and parameter binding falls through to the base class.
 */
using System;

namespace GeneXus.Security.API
{
	public class role_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ICursor[0];
			return cursors;
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions()
		{
			// The static array is shared by all instances and created only on the first call.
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

		public override String getDataStoreName()
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
			GeneXus.Data.NTier.IFieldSetter rslt ,
			Object[] parms )
		{
			base.setParameters( cursor ,
				rslt ,
				parms );
		}
	}

}
