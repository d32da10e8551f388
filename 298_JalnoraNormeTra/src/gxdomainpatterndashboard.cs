/*
 * Static GeneXus domain with a single entry that pairs the setting name PatternGuid with a GUID
 * string.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Collections;
namespace Jalnora.NormeTra
{
	public class gxdomainpatterndashboard
	{
		private static Hashtable domain = new Hashtable() ;
		private static Hashtable domainMap ;

		static gxdomainpatterndashboard ()
		{
			domain["9bdcc055-174e-4af6-96cb-a2ceef6c5f09"] = "Pattern Guid" ;
		}

		public static string getDescription( IGxContext context ,
		                                     string key )
		{
			// Surrounding spaces are trimmed, so the GUID string with padding still finds the
			// "Pattern Guid" label.
			string trimmedKey = (key == null) ? "" : StringUtil.Trim( key ) ;
			string GXt_char2 ;
			GXt_char2 = (string)(domain[trimmedKey] ?? "") ;
			return context.GetMessage( GXt_char2 , "") ;
		}

		/// <summary>
		/// Returns a one-item collection holding the GUID string.
		/// </summary>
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

		/// <summary>
		/// Only "PatternGuid" resolves; any other key returns null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static String getValue(string key )
		{
			if ( domainMap == null )
			{
				domainMap = new Hashtable();
				domainMap["PatternGuid"] = "9bdcc055-174e-4af6-96cb-a2ceef6c5f09";
			}
			return (String)domainMap[key];
		}

	}

}
