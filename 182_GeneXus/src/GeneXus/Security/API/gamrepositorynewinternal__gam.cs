/*
 * Acts as a data-store helper for the "GAM" store that defines no cursors, so it hands callers an
 * empty cursor list and maps no results.
 */
using System;
		using GeneXus.Data;
		using GeneXus.Data.ADO;
		using GeneXus.Data.NTier;
		using GeneXus.Data.NTier.ADO;
		using GeneXus;
		using GeneXus.Procedure;
		using GeneXus.XML;
		using GeneXus.Search;
		using GeneXus.Http;
		using GeneXus.Http.Client;
		using GeneXus.Application;
		using GeneXus.Security.API;
namespace GeneXus.Security.API {
	public class gamrepositorynewinternal__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so all instances share one definition array, created empty on first use.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public  GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Each call returns a fresh empty array, whatever def holds.
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		/// <summary>
		/// Left empty because no cursors exist whose rows could fill buf.
		/// </summary>
		public  void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
		}

		public override  string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
