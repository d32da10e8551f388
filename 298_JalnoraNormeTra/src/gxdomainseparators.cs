/*
 * Defines the separator characters for URLs, captions, revisions, user names and protocol handling
 * as a string domain. The name table gives each separator its own entry. The value table is keyed
 * by the character, so names that share a character collapse into one entry there.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.CompilerServices;

namespace Jalnora.NormeTra
{
	public  class gxdomainseparators
	{
		private static System.Collections.Hashtable domain ;
		private static System.Collections.Hashtable domainMap ;

		static gxdomainseparators()
		{
			domain = new System.Collections.Hashtable ();
			domain[(object)"#"] = (object)("Url Navigation");
			domain[(object)"/"] = (object)("Url Parameter");
			domain[(object)">"] = (object)("Viewing Page");
			domain[(object)","] = (object)("Query String");
			domain[(object)"-"] = (object)("Form Caption");
			domain[(object)"<"] = (object)("Revision Separator Begining");
			domain[(object)">"] = (object)("Revision Separator Ending");
			domain[(object)"#"] = (object)("Viewing Component");
			// "#" is assigned three times and ">" twice, and the last assignment wins.
			// getDescription("#") localizes "Object Parameter", getDescription(">") localizes
			// "Revision Separator Ending", and getValues returns eight characters for eleven
			// separators.
			domain[(object)"#"] = (object)("Object Parameter");
			domain[(object)@"\"] = (object)("User Name Full");
			domain[(object)"|"] = (object)("Protocol Handler");
		}
		public static string getDescription( IGxContext context ,
												string key )
		{
			// Trimming leaves these one-character keys intact, so " | " still finds "|".
			string s = key ==  null ? "" : StringUtil.Trim( key) ;
			string tkey = domain[s]==null ? "" : (string)domain[s] ;
			return context.GetMessage( tkey, "") ;
		}

		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			System.Collections.ArrayList gxkeys = new System.Collections.ArrayList(domain.Keys);
			gxkeys.Sort();
			foreach (string gxkey in gxkeys)
			{
				value.Add(gxkey);
			}
			return value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if (domainMap ==  null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap[(object)("UrlNavigation")] = (object)("#");
				domainMap[(object)("UrlParameter")] = (object)("/");
				domainMap[(object)("ViewingPage")] = (object)(">");
				domainMap[(object)("QueryString")] = (object)(",");
				domainMap[(object)("FormCaption")] = (object)("-");
				domainMap[(object)("RevisionSeparatorBegining")] = (object)("<");
				domainMap[(object)("RevisionSeparatorEnding")] = (object)(">");
				domainMap[(object)("ViewingComponent")] = (object)("#");
				domainMap[(object)("ObjectParameter")] = (object)("#");
				// Verbatim string holding one backslash, the same key used in the value table.
				domainMap[(object)("UserNameFull")] = (object)(@"\");
				domainMap[(object)("ProtocolHandler")] = (object)("|");
			}
			// Unknown or spaced names return null, so "Url Navigation" must be written
			// "UrlNavigation".
			return (string)domainMap[key] ;
		}
	}
}
