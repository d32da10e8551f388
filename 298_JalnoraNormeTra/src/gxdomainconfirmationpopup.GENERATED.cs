/*
 * Holds a fixed set of confirmation popup style names as a GeneXus domain. getValues lists the
 * keys sorted with the default comparer, getDescription turns a key into a message through the
 * context, and getValue maps a value name to its domain key.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainconfirmationpopup
	{
		private static Hashtable domain = new Hashtable()
		{
			{"ConfirmationText", "Confirmation Text"},
			{"ConfirmationButton", "Confirmation Button"},
			{"ConfirmationSection", "Confirmation Section"},
			{"Team Collaboration Mode", "Form Caption"}
		};

		public static string getDescription(IGxContext context,string key)
		{
			string gxdecoded_key = key == null ? "" : StringUtil.Trim(key);
			// For example, " ConfirmationText " is trimmed to "ConfirmationText" and "Confirmation
			// Text" goes to GetMessage; a null or unknown key sends an empty message key.
			string msgKey =  (string)(domain[gxdecoded_key]==null?"":domain[gxdecoded_key]) ;
			return context.GetMessage( msgKey, "") ;
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>() ;
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			keys.Sort() ;
			foreach (String key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		private static Hashtable domainMap;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue( String key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["ConfirmationText"] = "ConfirmationText";
				domainMap["ConfirmationButton"] = "ConfirmationButton";
				domainMap["ConfirmationSection"] = "ConfirmationSection";
				// getValue("FormCaption") returns "Team Collaboration Mode", the domain key whose
				// description is "Form Caption"; unknown keys return null.
				domainMap["FormCaption"] = "Team Collaboration Mode";
			}
			return  (String)domainMap[key] ;
		}
	}

}
