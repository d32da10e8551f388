// Stand-in for GeneXus.Data.NTier.ADO.Cursor of GxClasses.dll (more of it, issue 20): a dynamic
// cursor (statement "scmdbuf") runs the statement its helper built for the call, with only the
// parameters that statement uses; the helper's setParameters reads the flags first, then the values.
// A character parameter keeps its declared length (a longer text is cut to it, as the runtime's
// sized parameters do), and a fixed-length one (Char, NChar) is sent as PostgreSQL's character, so
// that trailing blanks do not count when it is compared with a character column, as in SQL Server.
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace GeneXus.Data.NTier.ADO
{
	public abstract partial class Cursor
	{
		private string dynamicStatement;
		private Object[] dynamicParmDefs;

		/// <summary>
		/// Takes getDynamicStatement's answer { sql, flags } for this call and returns the parameters that
		/// the helper's setParameters expects: the flags, then the call's values.
		/// </summary>
		internal Object[] SetDynamicStatement(Object[] dynamic, Object[] parms)
		{
			dynamicStatement = CursorDef.ToPostgreSql((string)dynamic[0]);
			Array flags = (Array)dynamic[1];
			var defs = new List<Object>();
			var all = new List<Object>();
			for (int i = 0; i < flags.Length; i++)
			{
				Object flag = flags.GetValue(i);
				all.Add(flag);
				if (Convert.ToInt32(flag) == 0 && i < Def.ParmDefs.Length)
					defs.Add(Def.ParmDefs[i]);
			}
			dynamicParmDefs = defs.ToArray();
			// A statement written with ? markers (DB2's form) names each after the definition of the value it takes.
			dynamicStatement = CursorDef.NamedMarkers(dynamicStatement, dynamicParmDefs);
			if (parms != null)
				all.AddRange(parms);
			return all.ToArray();
		}

		/// <summary>Whether the cursor runs a statement its helper built for the call.</summary>
		internal bool HasDynamicStatement => dynamicParmDefs != null;

		/// <summary>The declared length of a character parameter ({ name, type, length, decimals } or a ParDef); 0 for the others.</summary>
		private static int CharacterLength(Object parmDef)
		{
			GXType type; int length;
			if (parmDef is ParDef parDef) { type = parDef.Type; length = parDef.Length; }
			else if (parmDef is Object[] def && def.Length > 2 && TryTypeOf(def[1], out type)) { length = Convert.ToInt32(def[2]); }
			else return 0;
			bool character = type == GXType.Char || type == GXType.NChar || type == GXType.VarChar || type == GXType.NVarChar;
			return character && length > 0 ? length : 0;
		}

		private static void SetCharacterType(DbParameter parameter, Object parmDef)
		{
			GXType type = GXType.VarChar;
			if (parmDef is ParDef parDef) type = parDef.Type;
			else if (parmDef is Object[] def && def.Length > 1) TryTypeOf(def[1], out type);
			if ((type == GXType.Char || type == GXType.NChar) && parameter is Npgsql.NpgsqlParameter npgsql)
				npgsql.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Char;
		}

		/// <summary>A parameter's type as the runtime's GXType (a DB2 or Informix cursor names its provider's types); false
		/// when the definition names no type.</summary>
		private static bool TryTypeOf(Object type, out GXType gxType)
		{
			if (type is IBM.Data.DB2.DB2Type db2) { gxType = db2.ToGXType(); return true; }
			if (type is IBM.Data.Informix.IfxType ifx) { gxType = ifx.ToGXType(); return true; }
			if (type is GXType t) { gxType = t; return true; }
			gxType = GXType.VarChar;
			return false;
		}

		private static Object Fit(DbParameter parameter, Object value)
		{
			return parameter.Size > 0 && value is string text && text.Length > parameter.Size ? text.Substring(0, parameter.Size) : value;
		}
	}
}
