/*
 * Maps the one-letter codes "D", "T" and "F" to the labels "Default", "Yes" and "No" through the
 * context's messages. It also maps names back to codes in a table built on first use.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
// ReSharper disable StyleCop.SA1300
// ReSharper disable StyleCop.SA1600
namespace Jalnora.Security.API
{
	public  class gxdomaingamoptionfilter
	{
		static Hashtable domain = new Hashtable();
		static Hashtable domainMap;
		static gxdomaingamoptionfilter()
		{
			domain[(string)"D"] = (string)"Default";
			domain[(string)"T"] = (string)"Yes";
			domain[(string)"F"] = (string)"No";
		}

		public static string getDescription(IGxContext context, string key )
		{
			// Codes are uppercase and matched case sensitively, so a trimmed "t" finds no label.
			string tkey = StringUtil.Trim(key);
			return (string) context.GetMessage((string) domain[(string) tkey], "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			// Sorting yields "D", "F", "T".
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach( string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		/// <summary>
		/// The names here are "True" and "False", not the labels. getValue("True") returns "T",
		/// while getValue("Yes") returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(string)"Default"] = (string)"D";
				domainMap[(string)"True"] = (string)"T";
				domainMap[(string)"False"] = (string)"F";
			}
			return (String) domainMap[(string)key];
		}
	}

}
// ReSharper restore StyleCop.SA1600
// ReSharper restore StyleCop.SA1300
