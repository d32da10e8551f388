/*
 * Names style classes for a master page header and gives each one a readable caption. The static
 * constructor fills domain from class name to a caption with spaces; getDescription turns that
 * caption into a message, and getValues returns the names sorted. getValue uses domainMap, built
 * on its first call under a lock, where each name maps to itself. It therefore returns the name
 * when it is known and null otherwise.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainstylemasterpageheader
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomainstylemasterpageheader()
		{
			domain[(object)"SectionUpArrowHidden"] = "Section Up Arrow Hidden";
			domain[(object)"SesionWebComponentHidden"] = "Sesion Web Component Hidden";
			domain[(object)"SesionWebComponentVisible"] = "Sesion Web Component Visible Visible";
			domain[(object)"SectionUpArrowSesionVisible"] = "Section Up Arrow Sesion Visible";
			domain[(object)"MasterPageHeaderUserName"] = "Master Page Header User Name";
			domain[(object)"MasterPageSesionUserName"] = "Master Page Sesion User Name";
			domain[(object)"MasterPageSesionMyFavoritesKBs"] = "Master Page Sesion My Favorites KBs";
			domain[(object)"MasterPageSesionMyActivity"] = "Master Page Sesion My Activity";
			domain[(object)"MasterPageSesionSignOut"] = "Master Page Sesion Sign Out";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// For example, " MasterPageSesionSignOut" is trimmed and yields the message for
			// "Master Page Sesion Sign Out"; a null key is treated as empty and finds nothing.
			string gxProp= ( key == null ) ? "" : StringUtil.Trim( key);
			string s= (String)(domain[gxProp] == null? "" : domain[gxProp]);
			return (context.GetMessage( s, ""));
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value= new GxSimpleCollection<String>();
			// The keys are copied into a new list before sorting, so the shared table itself is
			// left unchanged.
			ArrayList tempArray = new ArrayList(domain.Keys);
			tempArray.Sort();
			foreach (object itemValue in tempArray)
			{
				value.Add(itemValue.ToString());
			}
			return value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(object)"SectionUpArrowHidden"] = "SectionUpArrowHidden";
				domainMap[(object)"SesionWebComponentHidden"] = "SesionWebComponentHidden";
				domainMap[(object)"SesionWebComponentVisible"] = "SesionWebComponentVisible";
				domainMap[(object)"SectionUpArrowSesionVisible"] = "SectionUpArrowSesionVisible";
				domainMap[(object)"MasterPageHeaderUserName"] = "MasterPageHeaderUserName";
				domainMap[(object)"MasterPageSesionUserName"] = "MasterPageSesionUserName";
				domainMap[(object)"MasterPageSesionMyFavoritesKBs"] = "MasterPageSesionMyFavoritesKBs";
				domainMap[(object)"MasterPageSesionMyActivity"] = "MasterPageSesionMyActivity";
				domainMap[(object)"MasterPageSesionSignOut"] = "MasterPageSesionSignOut";
			}
			// Hashtable returns null for a missing key, and a null key throws
			// ArgumentNullException.
			return (string)domainMap[(object)key];
		}

	}

}
