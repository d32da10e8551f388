/*
 * Provides the fixed channel property names To, Token and SecurityToken with display labels.
 * domain is filled once in the static constructor and read by getDescription and getValues;
 * getValue keeps its own name-to-name map in domainMap, created on first use.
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
	public  class gxdomainchannelproperties
	{
		static Hashtable domain;
		static Hashtable domainMap;
		static gxdomainchannelproperties ()
		{
			domain = new Hashtable();
			domain.Add("To", "To");
			domain.Add("Token", "Token");
			domain.Add("SecurityToken", "Security Token");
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
			// Hashtable order is unspecified, so the keys are sorted: the list comes back as
			// SecurityToken, To, Token.
			keylist.Sort();
			foreach (String key in keylist)
			{
				value_list.Add(key);
			}
			return value_list;
		}
		/// <summary>
		/// For a static method Synchronized locks on the type, so two concurrent first calls cannot
		/// both build domainMap.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
					domainMap["To"] = "To";
					domainMap["Token"] = "Token";
					domainMap["SecurityToken"] = "SecurityToken";
			}
			return ((string)domainMap[key])  ;
		}

	}

}
