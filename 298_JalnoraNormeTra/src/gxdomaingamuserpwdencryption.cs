/*
 * Maps three short codes to their names and back, and turns a code into message text through the
 * context's GetMessage.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
 
using GeneXus.Utils;


using GeneXus.Resources;
namespace Jalnora.NormeTra
{
	public class gxdomaingamuserpwdencryption
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingamuserpwdencryption ()
		{
			domain[(object)("g20")] = "GAM20";
			domain[(object)("sh5")] = "SHA512";
			domain[(object)("rs2")] = "RSA2048";
		}

		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			// A key such as " sh5 " is trimmed to "sh5", maps to "SHA512", and that name goes to
			// GetMessage; an unknown or null key passes an empty string.
			string result = (key == null ? "" : StringUtil.Trim(key));
			string qualifiedKey = (string)(domain[(object)result] == null ? "" : domain[(object)result]);
			return context.GetMessage(qualifiedKey, "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			ArrayList keys = new ArrayList(domain.Keys);
			// Keys come back sorted: "g20", "rs2", "sh5".
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		private static Hashtable domainMap;
		[MethodImplAttribute(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			// The reverse table is filled on the first call, one thread at a time. Lookups are
			// exact, so "SHA512" gives "sh5" and any other spelling gives null.
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["GAM20"] = "g20";
				domainMap["SHA512"] = "sh5";
				domainMap["RSA2048"] = "rs2";
			}
			return (string)domainMap[key];
		}
	}
}
