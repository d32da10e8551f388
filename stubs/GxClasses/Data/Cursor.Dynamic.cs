// Stand-in for GeneXus.Data.NTier.ADO.Cursor of GxClasses.dll (more of it, issue 20): a dynamic
// cursor (statement "scmdbuf") runs the statement its helper built for the call, with only the
// parameters that statement uses; the helper's setParameters reads the flags first, then the values.
using System;
using System.Collections.Generic;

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
			if (parms != null)
				all.AddRange(parms);
			return all.ToArray();
		}
	}
}
