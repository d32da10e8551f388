/*
 * A one-entry domain: the code true has the description True, and getValue returns true for the
 * name TrueValue.
 */
namespace Jalnora.NormeTra
{
	using GeneXus.Utils;
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	
	public class gxdomainloggedout
	{
		static Hashtable domain =
			new Hashtable()
			{
				{"true","True"}
			};

		/// <summary>
		/// Hashtable keys are case-sensitive, so after trimming only "true" yields a description;
		/// "True" or any other key becomes an empty string.
		/// </summary>
		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			string tmpstr;
			tmpstr = key == null?"":StringUtil.Trim(key);
			string tmpDescription;
			tmpDescription = (string)(domain[tmpstr]??"");
			return context.GetMessage( tmpDescription, "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			ArrayList allKeys = new ArrayList(domain.Keys);
			allKeys.Sort();
			foreach (string key in allKeys)
			{
				value.Add(key);
			}
			return value;
		}
		/// <summary>
		/// The table is built once under a type lock; any name other than TrueValue returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null )
			{
				domainMap = new Hashtable() {
					{"TrueValue","true"}
				};
			}
			return (string)domainMap[key];
		}
		static Hashtable domainMap;

	
	}
}
