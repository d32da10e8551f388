/*
 * Supplies a data-store helper with no queries: getCursors builds the static definition array once
 * as empty and returns no cursors, getResults reads nothing, and setParameters forwards the
 * interface call to the base implementation.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Stores database parameter information for methods.
	/// </summary>
	public class gamuserhaspermissionweb__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

		private void cursorDefinitions( )
		{
			// The static array is shared by all instances and is set only while it is still null.
			if ( def == null )
			{
				def = new CursorDef[]{ };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}


		void IDataStoreHelper.setParameters( int a, IFieldSetter b, object[] c ) => setParameters(a, b, c);

	}

}
