/*
 * Removes one user's link to one repository by running a parameterized DELETE against the
 * UserRepository table, keyed by user GUID and repository id. getCursors builds the shared
 * statement definition on first use and wraps it in an update cursor, and setParameters then binds
 * its two values.
 */
using Jalnora.Security.API;
using System;
namespace Jalnora.Security.API
{
	public class userrepositorydisable__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and built once, so every instance shares it; it stays null until the first
		/// getCursors call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			// Must run first, since def is read on the next lines.
			this.cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
			cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(userrepositorydisable__default.def[0]);
			return cursors;
		}
		private void cursorDefinitions()
		{
			if (userrepositorydisable__default.def == null)
			{
				object[] parmDefs = new object[2];
				parmDefs[0] = new object[]
				{
					"AV13User__Guid",
					GeneXus.Data.GXType.NVarChar,
					40,
					0
				};
				parmDefs[1] = new object[]
				{
					"AV9CacheRepository__Id",
					GeneXus.Data.GXType.Int32,
					9,
					0
				};
				object[] parms = parmDefs;
				userrepositorydisable__default.def = new GeneXus.Data.NTier.ADO.CursorDef[]
				{
					new GeneXus.Data.NTier.ADO.CursorDef("P00CA2", "DELETE FROM gam.UserRepository  WHERE UserGUID = ? and RepId = ?", GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, parms)
				};
			}
		}
		/// <summary>
		/// Left empty because a DELETE returns no rows.
		/// </summary>
		public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, object[] buf)
		{
		}
		public void setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms)
		{
			// Only cursor 0 exists, so any other index leaves stmt unbound.
			if (cursor != 0)
			{
				return;
			}
			// Binding order must match the placeholders: GUID first, repository id second.
			stmt.SetParameter(1, (string)parms[0]);
			stmt.SetParameter(2, (int)parms[1]);
		}
		public string getDataStoreName()
		{
			return "GAM";
		}
	}
}
