/*
 * Lists the partner codes Twilio and Botmaker, with labels equal to the codes. The static
 * constructor fills domain for getDescription and getValues; getValue fills domainMap on its first
 * call under the method's type lock and returns the matching entry.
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
	public  class gxdomainwhatsapppartners
	{
		static Hashtable domain;
		static Hashtable domainMap;
		static gxdomainwhatsapppartners ()
		{
			domain = new Hashtable();
			domain.Add("Twilio", "Twilio");
			domain.Add("Botmaker", "Botmaker");
		}
		public static string getDescription( IGxContext context ,
													string key )
		{
			string returnValue;
			string trimmedKey = (key == null) ? "" : StringUtil.Trim(key);
			// Keys are trimmed first, so " Twilio" matches; anything else, including null, gives
			// an empty string.
			returnValue = (string)(domain[(object)(trimmedKey)]==null?"":domain[(object)(trimmedKey)]);
			return returnValue  ;
		}
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value_list = new GxSimpleCollection<String>();
			ArrayList keylist = new ArrayList(domain.Keys);
			// Sorting makes the result Botmaker, Twilio whatever order the Hashtable holds its
			// keys in.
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
					domainMap["Twilio"] = "Twilio";
					domainMap["Botmaker"] = "Botmaker";
			}
			return ((string)domainMap[key])  ;
		}

	}

}
