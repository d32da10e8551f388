/*
 * Provides a helper for the "GAM" data store that declares no cursors, so getCursors returns an
 * empty array and getResults reads nothing.
 */
using GeneXus.Db;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using System;

namespace GeneXus.Security.API
{
	public class appmenu_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		/// <summary>
		/// Shared by all instances and set once, as an empty array, by cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;

        private void cursorDefinitions()
        {
            if (def == null)
            {
                def = new CursorDef[0];
            }
        }

		public  void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
		}

        /// <summary>
        /// Callers reach this only through IDataStoreHelper, and it passes the call straight to the
        /// base class.
        /// </summary>
        void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
        {
            base.setParameters(cursor, stmt, parms);
        }

		public override string getDataStoreName()
		{
			return "GAM";
		}
		public appmenu_bc__gam ()
		{
		}
	}

}
