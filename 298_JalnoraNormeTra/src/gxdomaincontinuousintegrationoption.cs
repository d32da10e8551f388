/*
 * Holds a fixed set of option strings and offers three static lookups over them. The domain table
 * is filled once by the static constructor and maps each stored value to its description;
 * getDescription and getValues read it. getValue reads a second table, domainMap, which is built
 * on its first call and here maps each name to the same string.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomaincontinuousintegrationoption
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomaincontinuousintegrationoption()
		{
			domain[(object)"Projects"] = "Projects";
			domain[(object)"Providers"] = "Providers";
			domain[(object)"Instances"] = "Instances";
			domain[(object)"Defaults"] = "Defaults";
			domain[(object)"Components"] = "Components";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			string gxProp= ( key == null ) ? "" : StringUtil.Trim( key);
			string s= (String)(domain[gxProp] == null? "" : domain[gxProp]);
			return (context.GetMessage( s, ""));
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value= new GxSimpleCollection<String>();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Hashtable keys come out in no fixed order, so they are sorted first; here the result
			// is Components, Defaults, Instances, Projects, Providers.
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
				domainMap[(object)"Projects"] = "Projects";
				domainMap[(object)"Providers"] = "Providers";
				domainMap[(object)"Instances"] = "Instances";
				domainMap[(object)"Defaults"] = "Defaults";
				domainMap[(object)"Components"] = "Components";
			}
			return (string)domainMap[(object)key];
		}

	}

}
