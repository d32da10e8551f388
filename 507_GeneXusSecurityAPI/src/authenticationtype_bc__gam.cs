/*
 * Declares a data-store helper for the GAM store that defines no cursors, so cursor lists are
 * empty, result reading does nothing, and parameter setting is left to the base class.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class authenticationtype_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef [] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ICursor[] cursorList = new GeneXus.Data.NTier.ADO.Cursor[0];
			return cursorList;
		}

		void cursorDefinitions( )
		{
			// The empty definition array is static, so it is built once and shared by all
			// instances.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0];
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
		void IDataStoreHelper.setParameters( int cursor ,
							IFieldSetter rslt ,
							Object[] parms )
		{
			base.setParameters( cursor, rslt, parms );
		}
	}

}
