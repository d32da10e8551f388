/*
 * Describes four property names and their labels. domain, filled by the static constructor, keys
 * on Token, chat_id, text and To and serves getDescription and getValues; getValue reads
 * domainMap, built on first call, whose key for the token entry differs from the one in domain.
 */
using GeneXus.Core;
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.zalvovex.configuration {
	public  class gxdomaintelegramproperties
	{
		static Hashtable domain;
		static Hashtable domainMap;
		static gxdomaintelegramproperties ()
		{
			domain = new Hashtable();
			domain.Add("Token", "Bot Token");
			domain.Add("chat_id", "chat_id");
			domain.Add("text", "text");
			domain.Add("To", "To");
		}
		public static string getDescription( IGxContext context ,
													string key )
		{
			string returnValue;
			string trimmedKey = (key == null) ? "" : StringUtil.Trim(key);
			returnValue = (string)(domain[(object)(trimmedKey)]==null?"":domain[(object)(trimmedKey)]);
			return returnValue  ;
		}
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value_list = new GxSimpleCollection<String>();
			ArrayList keylist = new ArrayList(domain.Keys);
			keylist.Sort();
			foreach (String key in keylist)
			{
				value_list.Add(key);
			}
			return value_list;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
					// Here the key is BotToken and the value Token, so getValue("BotToken")
					// returns "Token" and getValue("Token") returns null, while getDescription
					// takes "Token" and returns "Bot Token".
					domainMap["BotToken"] = "Token";
					domainMap["chat_id"] = "chat_id";
					domainMap["text"] = "text";
					domainMap["To"] = "To";
			}
			return ((string)domainMap[key])  ;
		}

	}

}
