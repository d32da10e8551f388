/*
 * Static GeneXus domain of three path settings: getDescription maps a trimmed path value to its
 * label, getValues lists the path values sorted, and getValue returns the path for a setting name.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Collections;
namespace Jalnora.NormeTra
{
	public class gxdomainmonacoeditorshelper
	{
		private static Hashtable domain = new Hashtable() ;
		private static Hashtable domainMap ;

		static gxdomainmonacoeditorshelper ()
		{
			domain["./BinGenexus/Monaco/"] = "Base Path" ;
			domain["DesignStyles/wp-dist/"] = "Styles Relative Path" ;
			domain["DesignTokens/dist/"] = "Tokens Relative Path" ;
		}

		public static string getDescription( IGxContext context ,
		                                     string key )
		{
			// A null or unlisted key finds no entry, so "" is passed to GetMessage.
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

		/// <summary>
		/// Keys must match the names stored below exactly, including case; any other key returns
		/// null, and a null key throws ArgumentNullException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static String getValue(string key )
		{
			if ( domainMap == null )
			{
				domainMap = new Hashtable();
				domainMap["BasePath"] = "./BinGenexus/Monaco/";
				domainMap["StylesRelatvitePath"] = "DesignStyles/wp-dist/";
				domainMap["TokensRelativePath"] = "DesignTokens/dist/";
			}
			return (String)domainMap[key];
		}

	}

}
