/*
 * Provides the data-store helper for the store named GAM, which defines no cursors: getCursors
 * returns an empty list, getResults reads nothing, and parameter setting is handed to the base
 * class.
 */
using System;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
	public class application_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is shared by all instances; it is set to an empty array on the first
		/// getCursors call and kept after that.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public  GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ICursor[]{ };
			return cursors;
		}

		private void cursorDefinitions( )
		{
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
		void IDataStoreHelper.setParameters(  int cursor ,
                                            GeneXus.Data.NTier.IFieldSetter rslt ,
                                            Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}
	}
}
