/*
 * Maps the lowercase action codes, such as "import", in both directions. getDescription turns a
 * code into a label and runs it through the context's message lookup. getValue turns a compact
 * name such as "UpgradeGAM" back into its code. The static constructor fills the label table, and
 * the name table is built on the first getValue call.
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
	public  class gxdomaindp_cl_actions
	{
		static Hashtable domain = new Hashtable();
		static Hashtable domainMap;
		static gxdomaindp_cl_actions()
		{
			domain[(string)"initialize"] = (string)"Initialize";
			domain[(string)"import"] = (string)"Import";
			domain[(string)"help"] = (string)"Help";
			domain[(string)"upgradegam"] = (string)"Upgrade GAM";
			domain[(string)"export"] = (string)"Export";
			domain[(string)"updateconnectionfile"] = (string)"Update Connection File";
			domain[(string)"getconnections"] = (string)"Get Connections";
			domain[(string)"xml_config_file"] = (string)"xml_config_file";
			domain[(string)"generatexml"] = (string)"Generate XML";
		}

		/// <summary>
		/// Trims the key first, so " help " still finds "Help", but lookups are case sensitive.
		/// </summary>
		public static string getDescription(IGxContext context, string key )
		{
			string tkey = StringUtil.Trim(key);
			return (string) context.GetMessage((string) domain[(string) tkey], "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			ArrayList keys = new ArrayList(domain.Keys);
			// The default sort returns the codes alphabetically, from "export" to
			// "xml_config_file", not in the order they were added.
			keys.Sort();
			foreach( string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		/// <summary>
		/// The type-wide lock keeps two first callers from both building domainMap. Keys are not
		/// trimmed, and "Upgrade GAM" returns null because only the name without spaces is stored.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(string)"Initialize"] = (string)"initialize";
				domainMap[(string)"Import"] = (string)"import";
				domainMap[(string)"Help"] = (string)"help";
				domainMap[(string)"UpgradeGAM"] = (string)"upgradegam";
				domainMap[(string)"Export"] = (string)"export";
				domainMap[(string)"UpdateConnectionFile"] = (string)"updateconnectionfile";
				domainMap[(string)"GetConnections"] = (string)"getconnections";
				domainMap[(string)"xml_config_file"] = (string)"xml_config_file";
				domainMap[(string)"GenerateXML"] = (string)"generatexml";
			}
			return (String) domainMap[(string)key];
		}
	}

}
// ReSharper restore StyleCop.SA1600
// ReSharper restore StyleCop.SA1300
