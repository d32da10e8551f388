/*
 * Holds a two-entry domain whose codes, "local" and "Local", differ only in case. getValue
 * translates the names Name and Description to those two codes. The Hashtable compares keys
 * case-sensitively by default, which is what lets both codes exist side by side.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Runtime.CompilerServices;
	using GeneXus.Application;
	using GeneXus.Utils;
	public class gxdomaingamauthenticationtypelocal
	{
		private static System.Collections.Hashtable domain ;
		private static System.Collections.Hashtable domainMap ;
		static gxdomaingamauthenticationtypelocal ()
		{
			domain = new System.Collections.Hashtable();
			domain.Add("local", "Name");
			domain.Add("Local", "Description");
		}

		public static string getDescription( IGxContext context ,
															 string key )
		{
			// getDescription(ctx, " local ") trims to "local" and yields "Name". "LOCAL" matches
			// neither code and yields empty text.
			string keyValue = key == null ? "" : StringUtil.Trim( key);
			String keyDescription = (String) (domain[keyValue] ?? "");
			return context.GetMessage( keyDescription, "");
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>(); 
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			keys.Sort();
			foreach(String key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// getValue("Name") returns "local" and getValue("Description") returns "Local"; any other
		/// name returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if(domainMap == null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap.Add("Name", "local");
				domainMap.Add("Description", "Local");
			}
			return (string)domainMap[key] ;
		}
	}

}
