/*
 * Names the configuration file that holds chatbot settings. `domain` maps the file name
 * "GXCF_Chatbots.config" to a label and is read by getDescription and getValues. getValue lazily
 * builds a reverse map from the short name ChatbotConfig, under a type lock.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.webhooks {
	public class gxdomainwebhookhelpers {
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomainwebhookhelpers ()
		{
			// gettokenfromconfig passes this same file name as a literal when reading tokens.
			domain["GXCF_Chatbots.config"] = "Chatbot Config";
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
				// Unknown names return null, because this table holds a single key.
				domainMap["ChatbotConfig"] = "GXCF_Chatbots.config";
			}
			return (string)domainMap[key];
		}
	}

}
