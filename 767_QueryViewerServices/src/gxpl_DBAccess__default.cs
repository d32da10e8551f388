using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace QueryViewer.Services
{
	/// <summary>
	/// gxpl_DBAccess's data store helper: one dynamic cursor, the query's SQL with each "&amp;Name&amp;"
	/// of a bind parameter made that parameter's marker, its columns read by their GeneXus types.
	/// </summary>
	public class gxpl_DBAccess__default : DataStoreHelperBase, IDataStoreHelper
	{
		private readonly string dataStoreName;
		private readonly string sqlSentence;
		private readonly IList gxTypes;
		private readonly List<Sdtgxpl_Parameter> parameters = new List<Sdtgxpl_Parameter>();
		private readonly CursorDef def;

		public gxpl_DBAccess__default(string dataStoreName, string sqlSentence, IList gxTypes, IList bindParameters)
		{
			this.dataStoreName = dataStoreName;
			this.sqlSentence = sqlSentence;
			this.gxTypes = gxTypes;
			var parDefs = new List<Object>();
			foreach (Sdtgxpl_Parameter parameter in bindParameters)
			{
				// A name bound twice (a DBMS of positional markers lists it once per use) is one marker here.
				if (parameters.Exists(p => p.gxTpr_Name == parameter.gxTpr_Name))
					continue;
				parameters.Add(parameter);
				parDefs.Add(new ParDef("@GXplParm" + parameters.Count, ParameterType(parameter.gxTpr_Type), 0, 0));
			}
			def = new CursorDef("gxplSQL", "scmdbuf", false, GxErrorMask.GX_NOMASK, false, this, parDefs.ToArray(), 100, GxCacheFrequency.OFF, false, false);
		}

		public override string getDataStoreName()
		{
			return dataStoreName;
		}

		public ICursor[] getCursors()
		{
			return new Cursor[] { new ForEachCursor(def) };
		}

		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			string sql = sqlSentence;
			for (int i = 0; i < parameters.Count; i++)
				sql = StringUtil.StringReplace(sql, "&" + parameters[i].gxTpr_Name + "&", "@GXplParm" + (i + 1));
			return new Object[] { sql, new short[parameters.Count] };
		}

		/// <summary>The bind parameters' values, each read from its text by its type.</summary>
		public Object[] ParameterValues(IGxContext context)
		{
			Object[] values = new Object[parameters.Count];
			for (int i = 0; i < parameters.Count; i++)
			{
				string text = parameters[i].gxTpr_Value;
				switch (parameters[i].gxTpr_Type)
				{
					case "I": values[i] = (long)NumberUtil.Val(text, "."); break;
					case "R": values[i] = NumberUtil.Val(text, "."); break;
					case "D": values[i] = new gxpl_datetimefromjsonstring(context).executeUdp(text).Date; break;
					case "T": values[i] = new gxpl_datetimefromjsonstring(context).executeUdp(text); break;
					case "B": values[i] = StringUtil.StrCmp(StringUtil.Lower(StringUtil.Trim(text)), "true") == 0; break;
					default: values[i] = text; break;
				}
			}
			return values;
		}

		private static GXType ParameterType(string gxType)
		{
			switch (gxType)
			{
				case "I": return GXType.Int64;
				case "R": return GXType.Decimal;
				case "D": return GXType.Date;
				case "T": return GXType.DateTime;
				case "B": return GXType.Boolean;
				default: return GXType.VarChar;
			}
		}

		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			string[] values = (string[])buf[0];
			bool[] nulls = (bool[])buf[1];
			for (int i = 0; i < gxTypes.Count; i++)
			{
				int id = i + 1;
				switch ((string)gxTypes[i])
				{
					case "I": values[i] = rslt.getLong(id).ToString(CultureInfo.InvariantCulture); break;
					case "R": values[i] = rslt.getDecimal(id).ToString(CultureInfo.InvariantCulture); break;
					case "D": values[i] = rslt.getGXDate(id).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); break;
					case "T": values[i] = rslt.getGXDateTime(id).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture); break;
					case "B": values[i] = rslt.getBool(id) ? "true" : "false"; break;
					default: values[i] = StringUtil.RTrim(rslt.getVarchar(id)); break;
				}
				nulls[i] = rslt.wasNull(id);
				if (nulls[i])
					values[i] = "";
			}
		}
	}
}
