/*
 * Looks up three fixed entries with the same shape as the other domain classes. domain is filled
 * by the static constructor, maps a value to its description, and serves getDescription and
 * getValues. domainMap is filled on the first getValue call and maps a description back to its
 * value, so getValue("Id") returns "2".
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomaingamroleadministrator
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomaingamroleadministrator()
		{
			domain[(object)"0102e7e1-0ee1-4e66-879b-dfd308a7cc68"] = "GUID";
			domain[(object)"Administrators"] = "Name";
			domain[(object)"2"] = "Id";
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
			// Sorting with the default comparer lists the three keys in a stable order, whatever
			// order the hashing produces.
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
				domainMap[(object)"GUID"] = "0102e7e1-0ee1-4e66-879b-dfd308a7cc68";
				domainMap[(object)"Name"] = "Administrators";
				domainMap[(object)"Id"] = "2";
			}
			return (string)domainMap[(object)key];
		}

	}

}
