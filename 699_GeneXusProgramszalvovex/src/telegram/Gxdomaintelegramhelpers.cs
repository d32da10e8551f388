/*
 * Holds a single entry for the log topic "Telegram", reachable by value through getDescription and
 * getValues and by the name LogReference through getValue, which builds its table lazily under a
 * type lock.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.telegram {
	public class gxdomaintelegramhelpers {
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomaintelegramhelpers ()
		{
			// The value "Telegram" is the topic string that getrequestbodies passes to its final
			// debug log call.
			domain["Telegram"] = "Log Reference";
		}

		public static string getDescription( IGxContext context ,
                                            string key )
		{
			string key1;
			key1 = (key==null) ? "" : StringUtil.Trim( key);
			string value;
			value = ((string)domain[key1]==null) ? "" :  (string)domain[key1];
			return value;
		}

		public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
		{
			GeneXus.Utils.GxSimpleCollection<string> value;
			ArrayList sortedKeys = new ArrayList(domain.Keys);
			sortedKeys.Sort();
			value = new GeneXus.Utils.GxSimpleCollection<string>();
			foreach (String key in sortedKeys)
			{
				value.Add(key);
			}
			return value ;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				// Must stay in step with the `domain` entry above, because getValue reads only
				// this table.
				domainMap["LogReference"] = "Telegram";
			}
			return (string)domainMap[key];
		}
	}

}
