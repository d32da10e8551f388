/*
 * Normalizes names: method and parameter names are lowercased, others pass through the shared case
 * normalizer, and event and control names are then rendered by PrologFormat.ToString.
 */
using System;

namespace Jalnora.Common.Helpers
{
	public class Normalize
	{
		public static string PropertyName(string s)
		{
			return Strings.Format.NormalizeCase(s);
		}
		
		public static string MethodName(string name)
		{
			return name.ToLower();
		}
		
		public static string ParameterName(string name)
		{
			return name.ToLower();
		}

		public static string EventName(string eventName)
		{
			// A name already starting with a quote skips normalization, and ToString then doubles
			// its quotes and wraps it again, so 'a' becomes '''a'''.
			if (eventName.Length > 0)
			{
				if (eventName[0] == '\'' || eventName[0] == '"')
				{
					return PrologFormat.ToString(eventName);
				}
			}
			return PrologFormat.ToString(Strings.Format.NormalizeCase(eventName));
		}

		public static string CtrlProlog(string ctrlName)
		{
			if ((ctrlName.Length > 0) && (ctrlName[0] == '&'))
			{
				string nn = ctrlName.Substring(1);
				return PrologFormat.ToString("&" + Strings.Format.NormalizeCase(nn));
			}
			return PrologFormat.ToString(Strings.Format.NormalizeCase(ctrlName));
		}
	}
}
