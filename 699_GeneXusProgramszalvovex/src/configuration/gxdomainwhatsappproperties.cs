/*
 * Defines the six property names with display labels. domain is filled once by the static
 * constructor and read by getDescription, which trims a name and maps it to its label, and by
 * getValues, which returns the names sorted; getValue maps a name to itself through domainMap,
 * built on its first call.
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
	public  class gxdomainwhatsappproperties
	{
		static Hashtable domain;
		static Hashtable domainMap;
		static gxdomainwhatsappproperties ()
		{
			domain = new Hashtable();
			domain.Add("WhatsappPartner", "Whatsapp Partner");
			domain.Add("Account", "Account");
			domain.Add("From", "From");
			domain.Add("To", "To");
			domain.Add("Token", "Token");
			domain.Add("ContactId", "Contact Id");
		}
		public static string getDescription( IGxContext context ,
													string key )
		{
			string returnValue;
			string trimmedKey = (key == null) ? "" : StringUtil.Trim(key);
			// For example "ContactId" yields "Contact Id"; an unknown or null key yields "".
			returnValue = (string)(domain[(object)(trimmedKey)]==null?"":domain[(object)(trimmedKey)]);
			return returnValue  ;
		}
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value_list = new GxSimpleCollection<String>();
			ArrayList keylist = new ArrayList(domain.Keys);
			// Sorted result: Account, ContactId, From, To, Token, WhatsappPartner.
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
					domainMap["WhatsappPartner"] = "WhatsappPartner";
					domainMap["Account"] = "Account";
					domainMap["From"] = "From";
					domainMap["To"] = "To";
					domainMap["Token"] = "Token";
					domainMap["ContactId"] = "ContactId";
			}
			// No trimming here, so " To" misses and returns null.
			return ((string)domainMap[key])  ;
		}

	}

}
