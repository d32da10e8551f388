/*
 * Holds text pairs for a tree configuration, keyed by value in domain and by a name without spaces
 * in domainMap. getDescription and getValues read domain, and getValue reads domainMap, which
 * keeps all seven names.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Elderen.WebIdeProxy;
namespace Jalnora.NormeTra
{
	public  class gxdomainwestregiontreeconfigurationpatterns
	{
		public static string getDescription( IGxContext context ,
															 string key )
		{
			string description;
			key = ((key == null) ? "" : StringUtil.Trim( (String) (key)));
			description = (string )(domain[key]==null?"":domain[key]);
			return context.GetMessage( description, "");
		}

		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> collection = new GxSimpleCollection<string>();
			String key;
			ArrayList keys;
			keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key_0 in keys)
			{
				key = key_0;
				collection.Add(key);
			}
			return collection;
		}


		/// <summary>
		/// A later assignment to an existing key replaces its text, and Hashtable compares these
		/// string keys case-sensitively, so domain ends with four keys: "Patterns" keeps "Form
		/// Caption" and "patterns" keeps "Url".
		/// </summary>
		static gxdomainwestregiontreeconfigurationpatterns()
		{
			domain["WestRegionTreeConfigurationPatterns"] = "Id";
			domain["Patterns"] = "Text";
			domain["Patterns"] = "Page";
			domain["Configuration"] = "Prefix";
			domain["patterns"] = "Web Panel";
			domain["patterns"] = "Url";
			domain["Patterns"] = "Form Caption";
		}

		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		/// <summary>
		/// For example, getValue("WebPanel") gives "patterns", and getDescription for that gives
		/// "Url"; unknown names return null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if ( domainMap == null )  
			{
				domainMap = new Hashtable();
				domainMap["Id"] = (string)("WestRegionTreeConfigurationPatterns");
				domainMap["Text"] = (string)("Patterns");
				domainMap["Page"] = (string)("Patterns");
				domainMap["Prefix"] = (string)("Configuration");
				domainMap["WebPanel"] = (string)("patterns");
				domainMap["Url"] = (string)("patterns");
				domainMap["FormCaption"] = (string)("Patterns");
			}
			return (string)domainMap[key] ;
		}

	}

}
