/*
 * Data-store helper that defines no cursors: getCursors lazily sets the shared static definition
 * array to an empty one and returns an empty cursor array, while the result and parameter
 * callbacks do nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.GXquery.SD
{
	public class gamexamplerecoverpasswordstep2__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return (ICursor[])(new Cursor[0] );
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		/// <summary>
		/// Left empty because no cursor index is valid, so there is never a row to copy into buf.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
		}

	}

}
