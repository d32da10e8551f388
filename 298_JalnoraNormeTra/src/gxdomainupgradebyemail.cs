/*
 * Holds two values of a GeneXus domain, an email address and a subject line, with descriptions
 * keyed by value and values keyed by name. The static constructor fills the description table. The
 * name table is created on the first synchronized getValue call. getDescription trims and
 * localizes, and getValues returns the two values in sorted order.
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
	public class gxdomainupgradebyemail
	{
		private static Hashtable domain;
		private static Hashtable domainMap;
		static gxdomainupgradebyemail ()
		{
			domain = new Hashtable();
			domain["license-keys@vendor.example"] = "Email" ;
			domain["DorveLia License Upgrade X Evolution 2"] = "Subject" ;
		}

		public static string getDescription( IGxContext context ,
													  String key )
		{
			key = (key == null)?"":StringUtil.Trim( key);
			// Only exact matches after trimming find a description. Any other key gives an empty
			// string, which is still passed to GetMessage.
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
				domainMap["Email"] = "license-keys@vendor.example" ;
				domainMap["Subject"] = "DorveLia License Upgrade X Evolution 2" ;
			}
			// Only the names Email and Subject are mapped. Any other name returns null.
			return (string)domainMap[key] ;
		}
	}

}
