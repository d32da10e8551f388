/*
 * Keeps login screen settings as a domain: eight names, such as FormCaption or LoginComponent, map
 * to stored codes, and each code has a description. Two codes are full URLs and one is a URL
 * parameter fragment, so the codes here are the setting values themselves. getValue is therefore
 * the way to read a setting by its name.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Runtime.CompilerServices;
	using GeneXus.Application;
	using GeneXus.Utils;
	public class gxdomainlogin
	{
		private static System.Collections.Hashtable domain ;
		private static System.Collections.Hashtable domainMap ;
		static gxdomainlogin ()
		{
			domain = new System.Collections.Hashtable();
			domain.Add("http://www2.accounts.example/main22/usr201.aspx?", "Create New Account Url");
			domain.Add(",173,2,", "Create New Account Url Parameter");
			domain.Add("Local", "Authentication Type Local");
			domain.Add("ObroLio", "Authentication Type ObroLio");
			domain.Add("Sign In", "Form Caption");
			domain.Add("LoginComponent", "Login Component");
			domain.Add("LoginComponentDefault", "Login Component Default");
			domain.Add("http://www2.accounts.example/portal/hgxpp001.aspx?15,1,70,O,E,0,MNU;E;23;1;MNU;,847", "Reset Password ObroLio");
		}

		public static string getDescription( IGxContext context ,
															 string key )
		{
			// Codes are compared exactly after trimming, so a URL code must match character for
			// character, including its whole query string.
			string keyValue = key == null ? "" : StringUtil.Trim( key);
			String keyDescription = (String) (domain[keyValue] ?? "");
			return context.GetMessage( keyDescription, "");
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>(); 
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			// Sorts the codes themselves, so the returned list mixes URLs, the parameter fragment
			// and plain words in sorted order rather than in the order they were added.
			keys.Sort();
			foreach(String key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// getValue("FormCaption") returns "Sign In". A name that is not in the table, or that
		/// differs in case, returns null, and a null name throws ArgumentNullException from the
		/// Hashtable.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if(domainMap == null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap.Add("CreateNewAccountUrl", "http://www2.accounts.example/main22/usr201.aspx?");
				domainMap.Add("CreateNewAccountUrlParameters", ",173,2,");
				domainMap.Add("AuthenticationTypeLocal", "Local");
				domainMap.Add("AuthenticationTypeObroLio", "ObroLio");
				domainMap.Add("FormCaption", "Sign In");
				domainMap.Add("LoginComponent", "LoginComponent");
				domainMap.Add("LoginComponentDefault", "LoginComponentDefault");
				domainMap.Add("ResetPasswordObroLio", "http://www2.accounts.example/portal/hgxpp001.aspx?15,1,70,O,E,0,MNU;E;23;1;MNU;,847");
			}
			return (string)domainMap[key] ;
		}
	}

}
