// Stand-in for GeneXus.Data.NTier.DataStoreHelperBase of GxClasses.dll (more of it, for the business
// application's helpers, issue 20): the name of the data store a helper's cursors run on, and the
// statement of a dynamic cursor, and the WHERE clause that its helper builds for that statement; a
// helper whose cursors declare their parameters as ParDef has no setParameters of its own: the
// call's values are bound in the order of the cursor's ParDefs, a nullable one taking two (whether
// it is null, then its value; a dynamic cursor's, those its statement uses). The business
// application's programs have one helper for each of their data stores ("__default", "__sytavia",
// "__azure", "__acta", "__gam"), each naming its own.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Data.NTier
{
	public abstract partial class DataStoreHelperBase
	{
		private readonly string dataStoreName;

		protected DataStoreHelperBase()
		{
		}

		/// <summary>A helper bound to the data store it names (067's SIGA detail load).</summary>
		protected DataStoreHelperBase(int remoteHandle, IGxContext context, string dataStoreName)
		{
			this.dataStoreName = dataStoreName;
		}

		/// <summary>The data store (its Connection-&lt;Name&gt;-* settings) that the helper's cursors run on.</summary>
		public virtual string getDataStoreName()
		{
			return dataStoreName ?? "DEFAULT";
		}

		/// <summary>
		/// A dynamic cursor's statement for the call's constraints: { the SQL, a short[] with one flag
		/// for each parameter of the cursor's definition, 0 where the SQL uses it, 1 where it leaves it out }.
		/// A helper answers it for its dynamic cursors; asking one that has none names a cursor that isn't there.
		/// </summary>
		public virtual Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			throw new ArgumentOutOfRangeException(nameof(cursor), cursor, GetType().Name + " defines no dynamic cursor " + cursor + ".");
		}

		/// <summary>Adds a condition to a dynamic statement's WHERE clause: the first opens it, the others join it with "and".</summary>
		protected void AddWhere(System.Text.StringBuilder whereString, string condition)
		{
			whereString.Append(whereString.Length == 0 ? " WHERE " : " and ").Append(condition);
		}

		/// <summary>Binds the call's values by the cursor's ParDefs; false when its parameters are not ParDefs.</summary>
		private static bool SetParDefParameters(IFieldSetter stmt, Object[] parms)
		{
			Cursor cursor = stmt as Cursor;
			if (cursor == null || cursor.Def.ParmDefs.Length == 0 || !(cursor.Def.ParmDefs[0] is ParDef))
				return false;
			if (cursor.HasDynamicStatement)
				return SetDynamicParDefParameters(stmt, cursor.Def.ParmDefs, parms);
			int next = 0;
			for (int id = 1; id <= cursor.Def.ParmDefs.Length; id++)
			{
				ParDef def = cursor.Def.ParmDefs[id - 1] as ParDef;
				bool isNull = def != null && def.Nullable && next < parms.Length && parms[next] is bool flag && flag;
				if (def != null && def.Nullable)
					next++;
				Object value = next < parms.Length ? parms[next++] : null;
				if (isNull || (def != null && def.ChkEmpty && value is string text && text.Trim().Length == 0))
					value = null;
				if (value is DateTime date && date == DateTime.MinValue)
					value = null;
				stmt.SetParameter(id, value);
			}
			return true;
		}
	
		/// <summary>
		/// Binds a dynamic cursor's values by its ParDefs: parms holds one flag for each ParDef (0 where the
		/// built statement uses it), then one value for each; only the used ones are the statement's parameters.
		/// </summary>
		private static bool SetDynamicParDefParameters(IFieldSetter stmt, Object[] defs, Object[] parms)
		{
			int id = 1;
			for (int i = 0; i < defs.Length && defs.Length + i < parms.Length; i++)
			{
				if (Convert.ToInt32(parms[i]) != 0)
					continue;
				Object value = parms[defs.Length + i];
				if (value is DateTime date && date == DateTime.MinValue)
					value = null;
				stmt.SetParameter(id++, value);
			}
			return true;
		}
	}
}
