/*
 * Gives the GAM data store an empty cursor table, so this helper defines no SQL and reads no
 * result columns.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	public class gamauthenticationlogingamlocal__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {};
		}

		private IGxDataStore gxTv_gamauthenticationlogingamlocal__gam_db ;

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The empty array still makes def non-null, so this branch runs at most once.
				def = new CursorDef[] {};
			}
		}

		/// <summary>
		/// No cursors exist, so there is nothing to copy.
		/// </summary>
		public  void getResults( int cursor ,IFieldGetter rslt, Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "GAM";
		}
		void IDataStoreHelper.setParameters(int cursor,IFieldSetter rslt, Object[] parms)
		{
			base.setParameters(cursor,rslt,parms) ;
		}
	}
}
