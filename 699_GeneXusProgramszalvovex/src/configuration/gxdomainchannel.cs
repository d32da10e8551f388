/*
 * Maps the four channel codes to display labels and lists the codes for selection. The static
 * constructor fills domain before any member runs; getDescription and getValues only read it,
 * while getValue builds a second table, domainMap, on its first call. The two tables are separate,
 * so a new code has to be added to both.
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
	public  class gxdomainchannel
	{
		static Hashtable domain;
		static Hashtable domainMap;
		static gxdomainchannel ()
		{
			domain = new Hashtable();
			domain.Add("FacebookMessenger", "Facebook Messenger");
			domain.Add("Telegram", "Telegram");
			domain.Add("WhatsappTwilio", "Whatsapp Twilio");
			domain.Add("WhatsappBotmaker", "Whatsapp Botmaker");
		}
		public static string getDescription( IGxContext context ,
													string key )
		{
			string returnValue;
			string trimmedKey = (key == null) ? "" : StringUtil.Trim(key);
			// Trimming first means " Telegram " finds the Telegram entry; a null or unmatched key
			// gives "" rather than null.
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
					domainMap["FacebookMessenger"] = "FacebookMessenger";
					domainMap["Telegram"] = "Telegram";
					domainMap["WhatsappTwilio"] = "WhatsappTwilio";
					domainMap["WhatsappBotmaker"] = "WhatsappBotmaker";
			}
			// Unlike getDescription, the key is not trimmed here and a miss returns null.
			return ((string)domainMap[key])  ;
		}

	}

}
