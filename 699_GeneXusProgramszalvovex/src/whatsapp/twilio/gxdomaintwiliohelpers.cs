/*
 * Static lookup table for a log-reference domain with one entry, linking the name "LogReference"
 * to the category string "Twilio for Whatsapp" that gethttpclient uses when logging. The domain
 * map turns that value into its display text "Log Reference" for getDescription and getValues.
 * domainMap is built on first use and maps the name to the value for getValue.
 */
using GeneXus;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using System.Collections;

namespace GeneXus.Programs.zalvovex.whatsapp.twilio
{
	public class gxdomaintwiliohelpers
	{
		static gxdomaintwiliohelpers()
		{
			domain[ "Twilio for Whatsapp" ] = "Log Reference" ;
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
                                        String key )
		{
			// A null key reads as empty and other keys are trimmed, so padded input still finds
			// its description. An unknown key gives the empty string, not null.
			if ( key == null )
			{
				key = "";
			}
			else
			{
				key = StringUtil.Trim( key);
			}
			string value=(string)domain[key]==null ?  "" : (string)domain[key];

			return value ;
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();

			// Returns the stored values, not their descriptions, in sorted order.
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
			// The Synchronized attribute serialises calls, so the lazy map is built only once. An
			// unknown name returns null.
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[ "LogReference" ] = "Twilio for Whatsapp";
			}
			return (string)domainMap[key];
		}
		private static Hashtable domainMap = null ;

	}

}
