/*
 * Replaces each &Name& marker in the SQL text with that parameter's DBMS literal. A parameter
 * whose marker does not appear in the original statement is skipped, and its value is never
 * rendered or validated.
 */
using System;
using System.Collections.Generic;
using Jalnora.ReverseEngineering.Data;

namespace Jalnora.GXplorer.Runtime
{
	class ParameterSubstituter
	{
		internal static String Transform(ConnectionInfo info, string sqlsentence, IList<QueryParameterRuntime> parameters)
		{
			string result = sqlsentence;
			foreach (QueryParameterRuntime qf in parameters)
			{
				string pname = "&" + qf.Name + "&";
				if (sqlsentence != sqlsentence.Replace(pname, "dummy"))
				{
					result = result.Replace(pname, qf.GetValueForDBMS(info));
				}
			}
			return result;
		}
	}
}
