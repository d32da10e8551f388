/*
 * Maps stored document state codes such as "open.checked_in" to upper-case names and back. Unlike
 * the short-keyed domains, keys are strings. getDescription trims its input, and getValue returns
 * null rather than throwing for an unknown name.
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
	public class gxdomainworkflowdocumentinstancestate
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowdocumentinstancestate ()
		{
			domain[("open.checked_in")] = ("OPEN_CHECKED_IN");
			domain[("open.checked_out")] = ("OPEN_CHECKED_OUT");
			domain[("closed")] = ("CLOSED");
			domain[("open")] = ("OPEN");
		}

		/// <summary>
		/// Null becomes an empty key, which has no entry. For example, " closed " is trimmed to
		/// "closed" and gives CLOSED.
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
		/// Keys are sorted with the default string comparer: closed, open, open.checked_in,
		/// open.checked_out.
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
		/// Locks on the type while the reverse map is built. An unknown name yields null, because
		/// casting null to string does not throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				 domainMap["OPEN_CHECKED_IN"] = "open.checked_in";
				 domainMap["OPEN_CHECKED_OUT"] = "open.checked_out";
				 domainMap["CLOSED"] = "closed";
				 domainMap["OPEN"] = "open";
			}
			return (string)(domainMap[key]) ;
		}

	}

}
