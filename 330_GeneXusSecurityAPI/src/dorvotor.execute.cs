/*
 * Serves as the helper for the data store named "GAM", declaring no cursors, so there are no
 * queries to run or results to read, and parameter setting passes to the base class.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class securitypolicy_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled on the first getCursors call.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ICursor[] o = new GeneXus.Data.NTier.ADO.Cursor[] {
			 };
			return o;
		}

		private void cursorDefinitions( )
		{
			// Building the array only once keeps later calls from replacing the shared
			// definitions.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// This explicit interface member is reachable only through an IDataStoreHelper reference.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                  IFieldSetter rslt ,
                                  Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
