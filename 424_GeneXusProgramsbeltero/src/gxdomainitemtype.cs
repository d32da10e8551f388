/*
 * Keeps the six item type names String, Numeric, Bool, Command, Integer and True, each mapped to
 * itself, in two static tables: domain, filled by the static constructor, and domainMap, built on
 * the first getValue call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.beltero {
	public class gxdomainitemtype
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomainitemtype ()
		{
			domain[(Object)("String")] = "String" ;
			domain[(Object)("Numeric")] = "Numeric" ;
			domain[(Object)("Bool")] = "Bool" ;
			domain[(Object)("Command")] = "Command" ;
			domain[(Object)("Integer")] = "Integer" ;
			domain[(Object)("True")] = "True" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// A null key becomes empty and others are trimmed, so ' Bool ' yields Bool; an unknown
			// key yields an empty string.
			String gxdemovar = (key==null) ? "" : StringUtil.Trim( key);
			String description = (String)(domain[(Object)(gxdemovar)]==null?"":domain[(Object)(gxdemovar)]);
			return description;
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			// Keys are returned sorted: Bool, Command, Integer, Numeric, String, True.
			keys.Sort();
			foreach (String key in keys)
				value.Add(key);
			return value;
		}

		/// <summary>
		/// Synchronized keeps two threads from building domainMap at once; the key is used
		/// untrimmed and an unknown one returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap[(Object)("String")] = "String" ;
				domainMap[(Object)("Numeric")] = "Numeric" ;
				domainMap[(Object)("Bool")] = "Bool" ;
				domainMap[(Object)("Command")] = "Command" ;
				domainMap[(Object)("Integer")] = "Integer" ;
				domainMap[(Object)("True")] = "True" ;
			}
			return (String)domainMap[key];
		}
	}

}
