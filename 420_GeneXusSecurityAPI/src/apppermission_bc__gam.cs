/*
 * Data store helper for the store named "GAM" that defines no cursors. The static definitions
 * array is created empty once and shared, getCursors returns an empty array, result reading does
 * nothing, and parameter binding goes to the base helper.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	public class apppermission_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{

		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0] ;
			return cursors ;
		}

		private void cursorDefinitions()
		{
			// Static field, so the empty array is built on the first call only.
			if (def == null)
			{
				def = new CursorDef[0];
			}

		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation, reached only through an IDataStoreHelper reference.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                      IFieldSetter rslt ,
                                      Object[] parms )
          {
               base.setParameters( cursor, rslt, parms );
          }

	}

}
