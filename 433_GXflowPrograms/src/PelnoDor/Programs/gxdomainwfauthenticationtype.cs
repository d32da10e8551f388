/*
 * Maps each authentication type key to identical text, so the table works mainly as the set of
 * accepted values. getDescription trims the key and hands the stored text to the context's
 * GetMessage, and getValues returns the keys after sorting.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class gxdomainwfauthenticationtype
	{
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomainwfauthenticationtype ()
		{
			domain["PELNODOR"] = "PELNODOR";
			domain["WINDOWS"] = "WINDOWS";
			domain["EXTERNAL"] = "EXTERNAL";
			domain["GAM"] = "GAM";
			domain["LDAP"] = "LDAP";
			domain["GXPORTAL"] = "GXPORTAL";
			domain["ACTIVEDIRECTORY"] = "ACTIVEDIRECTORY";
		}

		public static string getDescription(IGxContext context, string key)
		{
			// The lookup is case-sensitive, so a lowercase "windows" finds no entry and null
			// reaches GetMessage.
			string tkey = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[tkey], "");
		}
		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection();
			System.Collections.ArrayList list = new System.Collections.ArrayList(domain.Keys);
			// Sorted result: ACTIVEDIRECTORY, PELNODOR, EXTERNAL, GAM, GXPORTAL, LDAP, WINDOWS.
			list.Sort();
			foreach( string elem in list)
			{
				value.Add(elem);
			}
			return value;
		}
	}
}
