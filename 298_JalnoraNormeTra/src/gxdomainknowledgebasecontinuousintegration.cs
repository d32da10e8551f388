/*
 * Holds the URL, caption, text and id values of a GeneXus domain, with descriptions keyed by value
 * and values keyed by name. The static constructor fills the description table. getValue fills the
 * name table lazily under the type lock. getDescription trims the key and localizes the matching
 * description.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Collections;
namespace Jalnora.NormeTra
{
	public class gxdomainknowledgebasecontinuousintegration
	{
		private static Hashtable domain;
		private static Hashtable domainMap;
		static gxdomainknowledgebasecontinuousintegration ()
		{
			domain = new Hashtable();
			domain["kbcontinuousintegration.aspx"] = "Url" ;
			domain["Continuous Integration"] = "Form Caption" ;
			// This key was already assigned on the previous line, so it now maps to "Text".
			// Looking it up gives "Text", and getValues lists the key once, so only three values
			// are returned.
			domain["Continuous Integration"] = "Text" ;
			domain["KnowledgeBaseContinuousIntegration"] = "Id" ;
		}

		public static string getDescription( IGxContext context ,
													  String key )
		{
			key = (key == null)?"":StringUtil.Trim( key);
			// An unknown or null key gives an empty description before localization, and the
			// context must be non-null.
			string value= (string)((domain[key]==null)?"":domain[key]);
			return context.GetMessage(value,"");
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add( key);
			}

			return value ;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if ( domainMap == null )
			{
				domainMap = new Hashtable();
				domainMap["Url"] = "kbcontinuousintegration.aspx" ;
				domainMap["FormCaption"] = "Continuous Integration" ;
				// FormCaption and Text both map to the same value, so a round trip through
				// getDescription gives "Text" for either name.
				domainMap["Text"] = "Continuous Integration" ;
				domainMap["Id"] = "KnowledgeBaseContinuousIntegration" ;
			}
			return (string)domainMap[key] ;
		}
	}

}
