/*
 * Lookup table for an API-reference domain with a single entry: a send-message endpoint URL whose
 * account segment is a %1 placeholder. getValue("SendMessageEndpoint") returns that URL template
 * from the lazily built domainMap. getDescription turns the URL back into the label "Send Message
 * Endpoint" through the domain map.
 */
using GeneXus;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using System.Collections;

namespace GeneXus.Programs.zalvovex.whatsapp.twilio
{
	public class gxdomaintwiliowppapireference
	{
		static gxdomaintwiliowppapireference()
		{
			// The key is the full URL template, so getDescription must receive it exactly, apart
			// from surrounding whitespace.
			domain[ "https://api.twilio.com/2010-04-01/Accounts/%1/Messages.json" ] = "Send Message Endpoint" ;
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
                                        String key )
		{
			if ( key == null )
			{
				key = "";
			}
			else
			{
				key = StringUtil.Trim( key);
			}
			// An unmatched key yields the empty string rather than null.
			string value=(string)domain[key]==null ?  "" : (string)domain[key];

			return value ;
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();

			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (String s in keys)
			{
				value.Add(s);
			}
			return value ;
		}
		private static Hashtable domain = new Hashtable();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			// Built lazily under the Synchronized lock. The returned template still contains %1,
			// which StringUtil.Format can fill, the way this code fills its own message templates.
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[ "SendMessageEndpoint" ] = "https://api.twilio.com/2010-04-01/Accounts/%1/Messages.json";
			}
			return (string)domainMap[key];
		}
		private static Hashtable domainMap = null ;

	}

}
