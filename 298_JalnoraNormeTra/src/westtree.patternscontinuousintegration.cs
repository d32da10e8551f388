/*
 * Lookup tables for one west-region tree node. getValue maps property names such as Id or Text to
 * their values. getDescription maps a value back to its property name through context.GetMessage.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;

	public class gxdomainwestregiontreecontinuousintegration
	{
		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     String key )
		{
			// The key is trimmed, so " CONTINUOUS INTEGRATION " gives "Text". Null or unknown keys
			// pass "" to GetMessage.
			String value=key!=null ? GeneXus.Utils.StringUtil.Trim(key) : "";
			string description =(string)(domain[value]!=null? domain[value]:"");
			return context.GetMessage(description,"");
		}

		public static GeneXus.Utils.GxSimpleCollection<String> getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value =new GeneXus.Utils.GxSimpleCollection<String>();
			// Returns the stored values, which are the table's keys, sorted because Hashtable
			// order is not defined.
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach(String key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// domainMap is built once under the type lock. getValue("Text") returns "CONTINUOUS
		/// INTEGRATION", and names not listed return null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Id"] = "WestRegionTreeContinuousIntegration";
				domainMap["Text"] = "CONTINUOUS INTEGRATION";
				domainMap["Page"] = "none";
				domainMap["Prefix"] = "none";
				domainMap["WebPanel"] = "none";
				domainMap["Url"] = "none";
				domainMap["FormCaption"] = "none";
			}
			return (string)domainMap[key];
		}

		static gxdomainwestregiontreecontinuousintegration ()
		{
			domain[(string)"WestRegionTreeContinuousIntegration"] = "Id";
			domain[(string)"CONTINUOUS INTEGRATION"] = "Text";
			domain[(string)"none"] = "Page";
			domain[(string)"none"] = "Prefix";
			domain[(string)"none"] = "Web Panel";
			domain[(string)"none"] = "Url";
			domain[(string)"none"] = "Form Caption";
		}
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
	}

}
