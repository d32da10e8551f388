/*
 * Holds a fixed set of security permission style names as a GeneXus domain. getValues lists the
 * keys in sorted order, getDescription passes a key's description to the context's message lookup,
 * and getValue maps each name to itself.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainstylepermissions
	{
		private static Hashtable domain = new Hashtable()
		{
			{"SecurityPermissionsTitle", "Security Permissions Title"},
			{"SecurityPermissionsButton", "Security Permissions Button"},
			{"SecurityRolButton", "Security Rol Button"},
			{"SecurityPermissionsTable", "Security Permissions Table"}
		};

		public static string getDescription(IGxContext context,string key)
		{
			string gxdecoded_key = key == null ? "" : StringUtil.Trim(key);
			// For example, " SecurityRolButton " is trimmed and "Security Rol Button" is sent to
			// GetMessage; a null or unknown key sends an empty message key.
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
		/// <summary>
		/// Synchronized makes concurrent first calls build domainMap only once; every shown key
		/// maps to itself, and an unknown key returns null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue( String key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["SecurityPermissionsTitle"] = "SecurityPermissionsTitle";
				domainMap["SecurityPermissionsButton"] = "SecurityPermissionsButton";
				domainMap["SecurityRolButton"] = "SecurityRolButton";
				domainMap["SecurityPermissionsTable"] = "SecurityPermissionsTable";
			}
			return  (String)domainMap[key] ;
		}
	}

}
