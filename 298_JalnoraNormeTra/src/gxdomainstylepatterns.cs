/*
 * Holds a fixed set of style pattern keys with readable descriptions. They are offered as a sorted
 * list, a localized description lookup and a name-to-value map.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;

	public class gxdomainstylepatterns
	{
		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     String key )
		{
			// A null key becomes "", and surrounding spaces are trimmed, so " PatternsGrid " finds
			// "Patterns Grid". Unknown keys pass "" to GetMessage.
			String value=key!=null ? GeneXus.Utils.StringUtil.Trim(key) : "";
			string description =(string)(domain[value]!=null? domain[value]:"");
			return context.GetMessage(description,"");
		}

		public static GeneXus.Utils.GxSimpleCollection<String> getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value =new GeneXus.Utils.GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			// Sorting gives a stable order, because Hashtable key order is not defined.
			keys.Sort();
			foreach(String key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// Synchronized locks the type, so two first calls cannot both build domainMap. Missing
		/// keys return null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["PatternsInstalledTitle"] = "PatternsInstalledTitle";
				domainMap["PatternsGrid"] = "PatternsGrid";
				domainMap["PatternsName"] = "PatternsName";
				domainMap["PatternsVersion"] = "PatternsVersion";
				domainMap["PatternsAuthor"] = "PatternsAuthor";
			}
			return (string)domainMap[key];
		}

		/// <summary>
		/// Static field initializers run before this body, so domain already exists here.
		/// </summary>
		static gxdomainstylepatterns ()
		{
			domain[(string)"PatternsInstalledTitle"] = "Patterns Installed Title";
			domain[(string)"PatternsGrid"] = "Patterns Grid";
			domain[(string)"PatternsName"] = "Patterns Name";
			domain[(string)"PatternsVersion"] = "Patterns Version";
			domain[(string)"PatternsAuthor"] = "Patterns Author";
		}
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
	}

}
