/*
 * Supplies a data store helper bound to the data store named "GAM" that defines no cursors:
 * getCursors lazily assigns an empty static definition array and returns no cursors, and
 * getResults reads nothing.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.Backend
{
	public class gam_translations__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

		private void cursorDefinitions()
		{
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

		/// <summary>
		/// Overrides the base class's store name so this helper refers to the "GAM" data store.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor,
		                                                        IFieldSetter setter,
		                                                        Object[] parms )
		{
			// Parameter binding is passed unchanged to the base class implementation.
			base.setParameters(cursor, setter, parms);
		}
	}
}
