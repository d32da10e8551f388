/*
 * A domain of three notification kinds in which each code equals its description and its name. As
 * a result, getDescription, getValues and getValue all work on the same three strings.
 */
namespace Jalnora.NormeTra
{
	using GeneXus.Utils;
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	
	public class gxdomainnotificationtypes
	{
		static Hashtable domain =
			new Hashtable()
			{
				{"Error","Error"},
				{"Warning","Warning"},
				{"Notification","Notification"}
			};

		/// <summary>
		/// The lookup is case-sensitive after trimming, so "error" gets an empty description
		/// instead of Error.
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
			// Sorting with the default comparer yields Error, Notification, Warning.
			ArrayList allKeys = new ArrayList(domain.Keys);
			allKeys.Sort();
			foreach (string key in allKeys)
			{
				value.Add(key);
			}
			return value;
		}
		/// <summary>
		/// Built once under a type lock; keys are not trimmed, and unknown names return null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null )
			{
				domainMap = new Hashtable() {
					{"Error","Error"},
					{"Warning","Warning"},
					{"Notification","Notification"}
				};
			}
			return (string)domainMap[key];
		}
		static Hashtable domainMap;

	
	}
}
