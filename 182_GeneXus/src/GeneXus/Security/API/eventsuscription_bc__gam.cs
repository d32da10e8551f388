/*
 * Supplies a data-store helper for the store named "GAM" that defines no cursors, so cursor
 * lookups yield empty arrays, result reading does nothing, and parameter setting falls to the base
 * class.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Security.API;
namespace GeneXus.Security.API
{
	#pragma warning disable 162
	public class eventsuscription_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( ) ;
			return new GeneXus.Data.NTier.ADO.Cursor[] {  } ;
		}

		private void cursorDefinitions( )
		{
			// The empty definition array is built only on first call and then kept in the static
			// field shared by every instance.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {  } ;
				}
		}

		public void getResults( int cursor ,
							 GeneXus.Data.NTier.IFieldGetter rslt ,
							 Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
															 GeneXus.Data.NTier.IFieldSetter stmt ,
															 Object[] parms )
		{
			base.setParameters( cursor, stmt, parms) ;
		}

	}

}
