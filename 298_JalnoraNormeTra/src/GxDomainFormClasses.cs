/*
 * Holds the two form class values, "Form" and "FormNotification", with a description for each and
 * a map from name to value. getDescription trims the key and looks it up in domain, getValues
 * returns the keys sorted, and getValue builds domainMap on its first call, under a lock.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainformclasses
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomainformclasses ()
		{
			domain[(object)"Form"] = "Form";
			domain[(object)"FormNotification"] = "Form Notification";
		}

		public static String getDescription( IGxContext context ,  String key )
		{
			String value = key == null ? "" : StringUtil.Trim( key);
			// A missing key gives an empty description, so getDescription(ctx, "Other") passes ""
			// to GetMessage.
			String description = (String)(domain[(object)value] == null ? "" : domain[(object)value]);
			return context.GetMessage(description, "");
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (String key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Form"] = "Form";
				domainMap["FormNotification"] = "FormNotification";
			}
			return (String)domainMap[key];
		}

	}

}
