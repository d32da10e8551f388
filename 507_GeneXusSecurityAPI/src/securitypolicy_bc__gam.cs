/*
 * Serves as the data store helper for the "GAM" store while defining no cursors, so cursor lookups
 * give empty arrays and reading results does nothing.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using System.Data.Common;
namespace GeneXus.Security.API
{
	/// <summary>
	/// DataStore Interface implementation for External Object securitypolicy_bc
	/// </summary>
	public class securitypolicy_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances; stays null until cursorDefinitions first runs, then holds an
		/// empty definition list.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			// Empty, so callers have no cursor index to request.
			ICursor[] cursors = new ICursor[0];
			return cursors ;
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		public override string getDataStoreName()
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface member that hands parameter binding to the setParameters member
		/// reachable through this.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,  IFieldSetter rslt ,  Object[] parms )
		{
			this.setParameters( cursor ,  rslt ,  parms );
		}

	}

}
