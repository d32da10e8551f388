/*
 * Holds the single session log type code "CheckPermissionFail". Its label "Check Permission Fail"
 * goes through the context's message lookup, and getValue maps the name to itself.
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
	public  class gxdomaingamsessionlogtype
	{
		static Hashtable domain = new Hashtable();
		static Hashtable domainMap;
		static gxdomaingamsessionlogtype()
		{
			domain[(string)"CheckPermissionFail"] = (string)"Check Permission Fail";
		}

		/// <summary>
		/// Only the trimmed code matches; any other key passes null to GetMessage.
		/// </summary>
		public static string getDescription(IGxContext context, string key )
		{
			string tkey = StringUtil.Trim(key);
			return (string) context.GetMessage((string) domain[(string) tkey], "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			// With one entry, the returned collection holds exactly one code.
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
		/// The lookup is exact: "CheckPermissionFail" returns itself, while the spaced label
		/// returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(string)"CheckPermissionFail"] = (string)"CheckPermissionFail";
			}
			return (String) domainMap[(string)key];
		}
	}

}
// ReSharper restore StyleCop.SA1600
// ReSharper restore StyleCop.SA1300
