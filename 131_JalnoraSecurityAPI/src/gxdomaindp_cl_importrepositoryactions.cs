/*
 * Applies the same pattern to the import-repository actions createnew and update. A code-to-text
 * table filled in the static constructor serves getDescription and getValues, and getValue maps
 * display texts back to codes through a second table created lazily.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace Jalnora.Security.API{
	public  class gxdomaindp_cl_importrepositoryactions
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomaindp_cl_importrepositoryactions ()
		{
			domain ["createnew"] = "Create New";
			domain ["update"] = "Update";
		}
		public static string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			string value;
			key = StringUtil.Trim( key);
			value = (string) domain[key];
			return context.GetMessage( value, "");

		}
		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new  GxSimpleCollection<String>() ;
			ArrayList sortedPKeys = new ArrayList(domain.Keys);
			// Sorting the two codes puts createnew before update.
			sortedPKeys.Sort();
			String  item;
			foreach(Object itemKey in sortedPKeys)
			{
				item = (String)itemKey;
				value.Add(item);
			}
			return value;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(String key)
		{
			String value;
			// The Synchronized attribute serializes calls, so two first calls cannot both build
			// the table. Keys must match exactly, so "Create New" with a space returns null and
			// only "CreateNew" maps.
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap ["CreateNew"] = "createnew";
				domainMap ["Update"] = "update";
			}
			value = (String) domainMap[key];
			return value;
		}

	}

}
