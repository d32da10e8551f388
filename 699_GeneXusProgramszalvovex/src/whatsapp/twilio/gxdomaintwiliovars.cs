/*
 * Lookup table for a variable-name domain with three entries: Body, MediaUrl and PersistentAction.
 * Names and values are identical, so getValue returns its own key for these three. The
 * descriptions add spaces; for example, "MediaUrl" is described as "Media Url". The domain map
 * feeds getDescription and getValues, and domainMap is built lazily for getValue.
 */
using GeneXus;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using System.Collections;

namespace GeneXus.Programs.zalvovex.whatsapp.twilio
{
	public class gxdomaintwiliovars
	{
		static gxdomaintwiliovars()
		{
			domain[ "Body" ] = "Body" ;
			domain[ "MediaUrl" ] = "Media Url" ;
			domain[ "PersistentAction" ] = "Persistent Action" ;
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
			// A key missing from the map gives the empty string. For example, "Body " trims to
			// "Body" and yields "Body".
			string value=(string)domain[key]==null ?  "" : (string)domain[key];

			return value ;
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();

			// Sorting the keys gives the order Body, MediaUrl, PersistentAction.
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
			// Built on the first call while the method lock is held. Any name outside the three
			// returns null.
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[ "Body" ] = "Body";
				domainMap[ "MediaUrl" ] = "MediaUrl";
				domainMap[ "PersistentAction" ] = "PersistentAction";
			}
			return (string)domainMap[key];
		}
		private static Hashtable domainMap = null ;

	}

}
