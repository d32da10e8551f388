/*
 * Holds the import type codes "full" and "custom". getDescription trims a code and passes its
 * label to the context's message lookup, getValues returns the codes sorted, and getValue maps
 * "Full" or "Custom" back to a code.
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
	public  class gxdomaindp_cl_importtypes
	{
		static Hashtable domain = new Hashtable();
		static Hashtable domainMap;
		static gxdomaindp_cl_importtypes()
		{
			domain[(string)"full"] = (string)"Full";
			domain[(string)"custom"] = (string)"Custom";
		}

		public static string getDescription(IGxContext context, string key )
		{
			// Trimming lets " full " match, but case still matters, so "Full" finds no label here.
			string tkey = StringUtil.Trim(key);
			return (string) context.GetMessage((string) domain[(string) tkey], "");
		}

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
		/// <summary>
		/// Any name other than the two stored ones, including lowercase "full", returns null.
		/// </summary>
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
