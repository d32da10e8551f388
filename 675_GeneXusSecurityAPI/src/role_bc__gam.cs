/*
 * Describes a data store named "GAM" that has no cursors: getCursors sets up an empty shared
 * definition array once and returns no cursors.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	#pragma warning disable CA1502, AV1561 // class too complex
	public class role_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so all instances share it; it is filled on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[0];
		}
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[0]
				;
			}
		}

		/// <summary>
		/// With no cursors defined, there are no fields to copy into buf.
		/// </summary>
		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
		}

		public override String getDataStoreName()
		{
			return "GAM";
		}
	}

}
