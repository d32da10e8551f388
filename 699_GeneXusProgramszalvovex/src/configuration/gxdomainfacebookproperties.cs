/*
 * Lists the two property names AccessToken and Recipient and gives each a display label. The
 * static constructor fills domain; getDescription trims its key and looks it up there, getValues
 * returns its keys sorted, and getValue answers from domainMap, which it builds on the first call.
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
	public  class gxdomainfacebookproperties
	{
		static Hashtable domain;
		static Hashtable domainMap;
		static gxdomainfacebookproperties ()
		{
			domain = new Hashtable();
			domain.Add("AccessToken", "Access Token");
			domain.Add("Recipient", "Recipient");
		}
		public static string getDescription( IGxContext context ,
													string key )
		{
			string returnValue;
			string trimmedKey = (key == null) ? "" : StringUtil.Trim(key);
			// "AccessToken" returns "Access Token", while an unknown key such as "Token" returns
			// "".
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
					domainMap["AccessToken"] = "AccessToken";
					domainMap["Recipient"] = "Recipient";
			}
			// A key absent from domainMap returns null, and a null key makes the Hashtable indexer
			// throw.
			return ((string)domainMap[key])  ;
		}

	}

}
