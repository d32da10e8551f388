/*
 * Static lookup for a two-value domain. domain maps each stored value to its display description
 * and is filled once by the static constructor. getDescription and getValues read that map.
 * getValue lazily builds a second map from name to stored value.
 */
using GeneXus;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
namespace GeneXus.Programs.chatbot
{
	using System;
	using System.Collections;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Secure;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.Http;
	public class gxdomainchatbotnotificationtypes
	{
		static gxdomainchatbotnotificationtypes( )
		{
			domain["ChatbotMessage"] = "Chatbot Message";
			domain["ChatbotError"] = "Chatbot Error";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
											 string key )
		{
			string value;
			// A null key becomes the empty string and surrounding spaces are trimmed, so an
			// unknown or blank key yields "".
			string trimmedKey = (key == null) ? "" : StringUtil.Trim(key);
			value = (string)(domain[trimmedKey]==null?"":domain[trimmedKey]);
			return value;
		}

		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			keys.Sort();
			foreach( string key in keys)
			{
				value.Add(key);
			}
			return value ;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			// The map is built only on the first call, under a lock on the type. An unknown name
			// returns null.
			if ( domainMap == null )
			{
				domainMap = new System.Collections.Hashtable();
				domainMap["ChatbotMessage"] = "ChatbotMessage";
				domainMap["ChatbotError"] = "ChatbotError";
			}
			return (string)(domainMap[key]) ;
		}

		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap ;
	}
}
