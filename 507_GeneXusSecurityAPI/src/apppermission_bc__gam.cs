/*
 * Data store helper for the store named GAM that defines no cursors, so getCursors returns an
 * empty array and getResults reads nothing.
 */
using System;
using GeneXus.DataAbstraction;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	public class apppermission_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0];
			return cursors;
		}
		private static CursorDef[] def;
		/// <summary>
		/// The static def is shared by all instances and set to an empty array on first call only.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[0];
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
		public override String getDataStoreName()
		{
			return "GAM";
		}
		public  apppermission_bc__gam()
		{
		}
		/// <summary>
		/// Parameter binding is passed unchanged to the base helper.
		/// </summary>
		void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, object[] parms)
		{
			base.setParameters(cursor, rslt, parms);
			return;
		}
	}
}
