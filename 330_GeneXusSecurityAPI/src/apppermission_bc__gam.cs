/*
 * Binds a data-store helper to the store named "GAM" that declares no cursors, so getCursors
 * returns an empty array, getResults reads nothing, and parameter setting passes to the base
 * class.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API
{
	public class apppermission_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[]{
			};
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// The static definitions are built only on the first call and shared by every
			// instance, though the array stays empty.
			if ( def == null )
			{
				def = new CursorDef[] {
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
			return "GAM" ;
		}

		/// <summary>
		/// Explicit interface implementation that defers entirely to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
		{
			base.setParameters( cursor, rslt, parms);
		}

	}

}
