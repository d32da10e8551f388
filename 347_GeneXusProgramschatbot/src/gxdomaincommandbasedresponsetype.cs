/*
 * Maps the two response-type codes of this domain to display descriptions and back. A static table
 * filled in the type initializer serves description lookups and the sorted code list, while a
 * second table is filled on the first call to getValue.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs.chatbot {
   public class gxdomaincommandbasedresponsetype
   {
	   static Hashtable domain = new Hashtable();
	   static Hashtable domainMap;
	   static gxdomaincommandbasedresponsetype ()
	   {
		  domain[(object)("TextMessage")] = (object)("Text Message");
		  domain[(object)("Redirection")] = (object)("Redirection");
	   }

	   public static string getDescription( IGxContext context ,
														 string key )
	   {
		  string keyValue = "";
		  if (key != null)
			  keyValue = StringUtil.Trim( key);
		  // An unknown or null key yields an empty string; " Redirection " is trimmed and matches
		  // "Redirection".
		  String value = (String) ((domain[(object)keyValue]==null) ? "" : domain[(object)keyValue]);
		  return value ;
	   }

	   public static GxSimpleCollection<string> getValues()
	   {
		  GxSimpleCollection<string> keys = new GxSimpleCollection<string>();
		  ArrayList sortedList = new ArrayList(domain.Keys);
		  // Sorting gives a fixed order, so Redirection comes before TextMessage.
		  sortedList.Sort();
		  foreach (string s in sortedList)
		  {
			 keys.Add(s);
		  }
		  return keys;
	   }

	   /// <summary>
	   /// The lock keeps two first callers from both building domainMap.
	   /// </summary>
	   [MethodImpl(MethodImplOptions.Synchronized)]
	   public static string getValue(string key)
	   {
		  if(domainMap == null)
		  {
			 domainMap = new Hashtable();
			 domainMap[(object)("TextMessage")] = "TextMessage";
			 domainMap[(object)("Redirection")] = "Redirection";
		  }

		  // The key is not trimmed here, and an unknown key returns null rather than an empty
		  // string.
		  return (string)domainMap[(object)key];
	   }
	}
}
