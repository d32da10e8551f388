/*
 * Maps the stored process definition states "enabled" and "disabled" to ENABLED and DISABLED and
 * back, using string keys on both sides.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.pridazo
{
	public class gxdomainworkflowprocessdefinitionstate
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowprocessdefinitionstate ()
		{
			domain[("enabled")] = ("ENABLED");
			domain[("disabled")] = ("DISABLED");
		}

		/// <summary>
		/// Input is trimmed and null is treated as empty, so " enabled" gives ENABLED. Any other
		/// key gives an empty string.
		/// </summary>
		public static string getDescription( IGxContext context ,
		                                     string key )
		{
			string value;
			key = (key == null) ? "" : StringUtil.Trim(key);
			value = (string)(domain[key]==null?"":domain[key]);
			return value ;
		}

		/// <summary>
		/// The sorted result is "disabled", then "enabled".
		/// </summary>
		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> gxcolvalues = new GxSimpleCollection<string>();
			ArrayList keys = new ArrayList(domain.Keys);
			string value;
			keys.Sort();
			foreach ( string key in keys )
			{
				value = key;
				gxcolvalues.Add(value);
			}
			return gxcolvalues ;
		}

		private static Hashtable domainMap;
		/// <summary>
		/// The reverse map is built lazily under the type lock. An unknown name returns null, since
		/// casting null to string does not throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				 domainMap["ENABLED"] = "enabled";
				 domainMap["DISABLED"] = "disabled";
			}
			return (string)(domainMap[key]) ;
		}

	}

}
