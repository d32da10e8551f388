/*
 * Converts the remote logout behavior codes "clionl", "cliip" and "all" into labels through the
 * context's message lookup, and lists them. It also converts the names "ClientOnly", "ClientAndIP"
 * and "All" back into codes.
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
	public  class gxdomaingamremotelogoutbehaviors
	{
		static Hashtable domain = new Hashtable();
		static Hashtable domainMap;
		static gxdomaingamremotelogoutbehaviors()
		{
			domain[(string)"clionl"] = (string)"Client only";
			domain[(string)"cliip"] = (string)"Identity Provider and Client";
			domain[(string)"all"] = (string)"Identity Provider and all Clients";
		}

		public static string getDescription(IGxContext context, string key )
		{
			string tkey = StringUtil.Trim(key);
			return (string) context.GetMessage((string) domain[(string) tkey], "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			// Sorted, the codes read "all", "cliip", "clionl", since 'i' comes before 'o' at the
			// fourth letter.
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach( string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		/// <summary>
		/// Each name is matched exactly, so getValue("ClientAndIP") gives "cliip", but "all" gives
		/// null because only "All" is stored.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(string)"ClientOnly"] = (string)"clionl";
				domainMap[(string)"ClientAndIP"] = (string)"cliip";
				domainMap[(string)"All"] = (string)"all";
			}
			return (String) domainMap[(string)key];
		}
	}

}
// ReSharper restore StyleCop.SA1600
// ReSharper restore StyleCop.SA1300
