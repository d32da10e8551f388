/*
 * Supplies a helper for the "GAM" data store that declares no cursors: getCursors returns an empty
 * array and getResults reads nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;


namespace GeneXus.Security.API
{
#pragma warning disable AV6122
	public class sysconnectionconfig_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0];
			return (ICursor[] )cursors;
		}

		private void  cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf)
		{
		}	

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface member that forwards to the inherited setParameters.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
		{
			this.setParameters(cursor, rslt, parms);
		}
	}

}
