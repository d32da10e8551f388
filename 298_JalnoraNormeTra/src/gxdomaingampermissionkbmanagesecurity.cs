/*
 * Static lookup pair for one permission: domain maps each stored value, a name or a GUID string,
 * to its label, and domainMap maps each label back to its value.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;

namespace Jalnora.NormeTra
{
	public class gxdomaingampermissionkbmanagesecurity
	{
		/// <summary>
		/// Trims the key, treats null as an empty string, and passes the label found, or an empty
		/// string when none matches, through context.GetMessage.
		/// </summary>
		public static string getDescription( IGxContext context ,
											 string key )
		{
			string value;
			value = (String) ( key==null ? "" : StringUtil.Trim( (String)key)) ;
			String drvDescription = (String)(domain[(String)value] == null ? "" : domain[(String)value]);
			return context.GetMessage( drvDescription, "");
		}

		/// <summary>
		/// Returns the two stored values in sorted order.
		/// </summary>
		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>() ; 
			ArrayList keys = new ArrayList(domain.Keys)  ; 
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key);
			}
			return value  ;
		}

		/// <summary>
		/// Builds domainMap on the first call, with the method lock making concurrent first calls
		/// run one at a time; an unknown label returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if ( domainMap == null )
			{
				domainMap = new Hashtable();
				domainMap["Name"] = "ManageSecurity" ;
				domainMap["GUID"] = "BE4557AF-5E27-41f7-98C9-8962FD0FA876" ;
			}
			return (String)domainMap[key] ;
		}

		/// <summary>
		/// Static field initializers run before this body, so domain already exists here.
		/// </summary>
		static gxdomaingampermissionkbmanagesecurity( )
		{
			domain[(String)"ManageSecurity"] = (String)"Name";
			domain[(String)"BE4557AF-5E27-41f7-98C9-8962FD0FA876"] = (String)"GUID";
		}

		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap = null;
	}
}
