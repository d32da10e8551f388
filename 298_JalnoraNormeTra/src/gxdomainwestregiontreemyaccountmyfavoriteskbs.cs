/*
 * Static GeneXus domain describing one tree entry. getValue maps setting names such as Id, Url or
 * WebPanel to their values, while domain maps those values back to labels for getDescription.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Collections;
namespace Jalnora.NormeTra
{
	public class gxdomainwestregiontreemyaccountmyfavoriteskbs
	{
		private static Hashtable domain = new Hashtable() ;
		private static Hashtable domainMap ;

		static gxdomainwestregiontreemyaccountmyfavoriteskbs ()
		{
			domain["WestRegionTreeMyAccountFavoritesKBS"] = "Id" ;
			// Three lines share the key "Favorite KBs", so the indexer keeps only the last label,
			// "Form Caption", and getValues lists that key once.
			domain["Favorite KBs"] = "Text" ;
			domain["Favorite KBs"] = "Page" ;
			domain["My Account"] = "Prefix" ;
			// The Hashtable is case-sensitive, so "FavoritesKBs" and "favoriteskbs" stay as
			// separate entries.
			domain["FavoritesKBs"] = "Web Panel" ;
			domain["favoriteskbs"] = "Url" ;
			domain["Favorite KBs"] = "Form Caption" ;
		}

		public static string getDescription( IGxContext context ,
		                                     string key )
		{
			string trimmedKey = (key == null) ? "" : StringUtil.Trim( key ) ;
			string GXt_char2 ;
			GXt_char2 = (string)(domain[trimmedKey] ?? "") ;
			return context.GetMessage( GXt_char2 , "") ;
		}

		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string val in keys)
			{
				value.Add(val);
			}
			return value ;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static String getValue(string key )
		{
			if ( domainMap == null )
			{
				domainMap = new Hashtable();
				domainMap["Id"] = "WestRegionTreeMyAccountFavoritesKBS";
				domainMap["Text"] = "Favorite KBs";
				domainMap["Page"] = "Favorite KBs";
				domainMap["Prefix"] = "My Account";
				domainMap["WebPanel"] = "FavoritesKBs";
				domainMap["Url"] = "favoriteskbs";
				domainMap["FormCaption"] = "Favorite KBs";
			}
			return (String)domainMap[key];
		}

	}

}
