/*
 * Supplies a data store helper that defines no cursors: getCursors fills the shared static
 * definition array once with an empty set and returns no cursors, getResults reads nothing, and
 * parameter setting is passed to the base class.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.Backend
{
	public class gam_translations__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

		private void cursorDefinitions()
		{
			// The array is static, so all instances share it and only the first call assigns it.
			if ( def == null )
			{
				def = new CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
													IFieldGetter rslt ,
													Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor,
		                                                        IFieldSetter setter,
		                                                        Object[] parms )
		{
			base.setParameters(cursor, setter, parms);
		}
	}
}
