/*
 * Maps the Telegram token configuration key template "Chatbot:%1:TelegramToken" to its label in
 * `domain`, and the short name TelegramToken back to that template in a lazily built `domainMap`.
 * The same template appears as a literal in getmessagedata and gettoken, so changing it here does
 * not change those lookups.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace GeneXus.Programs.zalvovex.webhooks {
	public class gxdomaintelegramwebhookhelpers
	{
		/// <summary>
		/// Trims the key and returns an empty string for null or unknown keys.
		/// </summary>
		public static String getDescription( IGxContext context ,
                                            String key )
		{
			string key1;
			key1 = (key==null) ? "" : StringUtil.Trim( key);
			string value;
			value = ((string)domain[key1]==null) ? "" :  (string)domain[key1];
			return value;
		}

		public static GeneXus.Utils.GxSimpleCollection<String> getValues( )
		{
			GeneXus.Utils.GxSimpleCollection<String> value;
			ArrayList sortedKeys = new ArrayList(domain.Keys);
			sortedKeys.Sort();
			value = new GeneXus.Utils.GxSimpleCollection<String>();
			foreach (String key in sortedKeys)
			{
				value.Add(key);
			}
			return value ;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue(String key)
		{
			// The type lock from Synchronized keeps concurrent first calls from building the map
			// twice.
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["TelegramToken"] = "Chatbot:%1:TelegramToken";
			}
			return (string)domainMap[key];
		}

		/// <summary>
		/// Declared after the methods, but static field initializers run before the static
		/// constructor, so `domain` exists when the constructor fills it.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomaintelegramwebhookhelpers ()
		{
			domain["Chatbot:%1:TelegramToken"] = "Telegram Token";
		}
	}

}
