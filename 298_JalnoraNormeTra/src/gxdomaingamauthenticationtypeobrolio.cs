/*
 * Holds a fixed GeneXus domain of login settings in two static tables. domain, filled by the
 * static constructor, maps each stored value to a label and serves getDescription and getValues.
 * domainMap, built lazily in getValue, maps each setting name to its value.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Collections;
namespace Jalnora.NormeTra
{
	public class gxdomaingamauthenticationtypeobrolio
	{
		private static Hashtable domain = new Hashtable() ;
		private static Hashtable domainMap ;

		static gxdomaingamauthenticationtypeobrolio ()
		{
			// Both lines use the key "ObroLio", so the Hashtable keeps only the second label, and
			// getDescription resolves "ObroLio" to "Name".
			domain["ObroLio"] = "Description" ;
			domain["ObroLio"] = "Name" ;
			domain["aspx"] = "Extension" ;
			domain["Execute"] = "Method" ;
			domain["agamwslogin"] = "WSName" ;
			domain["YOUR_PRIVATE_ENCRYPT_KEY"] = "Private Encrypt Key" ;
			domain["login-server.example"] = "Server Name" ;
			domain["443"] = "Server Port" ;
			domain["1"] = "Server Protocol" ;
			domain["gxpgamloginev"] = "Server Base Url" ;
			domain["0"] = "Timeout" ;
			domain["Version 1.0"] = "Version" ;
		}

		public static string getDescription( IGxContext context ,
		                                     string key )
		{
			// Null becomes "" because the Hashtable indexer throws on a null key; trimming lets "
			// aspx " match "aspx".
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
				domainMap["Description"] = "ObroLio";
				domainMap["Name"] = "ObroLio";
				domainMap["Extension"] = "aspx";
				domainMap["Method"] = "Execute";
				domainMap["WSName"] = "agamwslogin";
				domainMap["PrivateEncryptKey"] = "YOUR_PRIVATE_ENCRYPT_KEY";
				domainMap["ServerName"] = "login-server.example";
				domainMap["ServerPort"] = "443";
				domainMap["ServerProtocol"] = "1";
				domainMap["ServerBaseUrl"] = "gxpgamloginev";
				domainMap["Timeout"] = "0";
				domainMap["Version"] = "Version 1.0";
			}
			return (String)domainMap[key];
		}

	}

}
