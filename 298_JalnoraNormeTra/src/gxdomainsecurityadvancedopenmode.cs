/*
 * Defines the open-mode domain with two string values, View and Edit, each serving as its own
 * description and name. getDescription trims and localizes a value, and getValues returns both
 * values sorted. getValue maps a name back to its value, using a table built on the first call
 * under a type-wide lock.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.CompilerServices;

namespace Jalnora.NormeTra
{
	public  class gxdomainsecurityadvancedopenmode
	{
		private static System.Collections.Hashtable domain ;
		private static System.Collections.Hashtable domainMap ;

		static gxdomainsecurityadvancedopenmode()
		{
			domain = new System.Collections.Hashtable ();
			domain[(object)"View"] = (object)("View");
			domain[(object)"Edit"] = (object)("Edit");
		}
		public static string getDescription( IGxContext context ,
												string key )
		{
			// Null and surrounding blanks are tolerated: " Edit " resolves to the Edit entry.
			string s = key ==  null ? "" : StringUtil.Trim( key) ;
			string tkey = domain[s]==null ? "" : (string)domain[s] ;
			return context.GetMessage( tkey, "") ;
		}

		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			System.Collections.ArrayList gxkeys = new System.Collections.ArrayList(domain.Keys);
			gxkeys.Sort();
			foreach (string gxkey in gxkeys)
			{
				value.Add(gxkey);
			}
			return value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if (domainMap ==  null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap[(object)("View")] = (object)("View");
				domainMap[(object)("Edit")] = (object)("Edit");
			}
			// Names are compared as case-sensitive Hashtable keys, so "edit" returns null.
			return (string)domainMap[key] ;
		}
	}
}
