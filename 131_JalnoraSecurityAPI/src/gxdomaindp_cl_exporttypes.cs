/*
 * Converts the export type codes "full" and "custom" to labels through the context's messages,
 * lists the codes, and maps the names "Full" and "Custom" back to codes. The static constructor
 * fills the code table when the type is first used, and the reverse table waits for the first
 * getValue call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
// ReSharper disable StyleCop.SA1300
// ReSharper disable StyleCop.SA1600
namespace Jalnora.Security.API
{
	public  class gxdomaindp_cl_exporttypes
	{
		static Hashtable domain = new Hashtable();
		static Hashtable domainMap;
		static gxdomaindp_cl_exporttypes()
		{
			domain[(string)"full"] = (string)"Full";
			domain[(string)"custom"] = (string)"Custom";
		}

		public static string getDescription(IGxContext context, string key )
		{
			string tkey = StringUtil.Trim(key);
			return (string) context.GetMessage((string) domain[(string) tkey], "");
		}

		/// <summary>
		/// Returns "custom" before "full" because the keys are sorted rather than taken in hash
		/// order.
		/// </summary>
		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach( string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(string)"Full"] = (string)"full";
				domainMap[(string)"Custom"] = (string)"custom";
			}
			return (String) domainMap[(string)key];
		}
	}

}
// ReSharper restore StyleCop.SA1600
// ReSharper restore StyleCop.SA1300
