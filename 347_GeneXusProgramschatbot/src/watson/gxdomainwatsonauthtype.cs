/*
 * Holds the permitted Watson authentication type values, 'IAMAuthentication' and 'Basic', each
 * mapped to itself, and offers lookup and listing over them.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.CompilerServices;

namespace GeneXus.Programs.chatbot.watson
{
	public class gxdomainwatsonauthtype
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomainwatsonauthtype ()
		{
			domain[(object)("IAMAuthentication")] = "IAMAuthentication";
			domain[(object)("Basic")] = "Basic";
		}

		public static string getDescription(IGxContext context, string key)
		{
			string value;
			// The key is trimmed and null becomes empty. So ' Basic ' returns 'Basic', and an
			// unknown or null key returns an empty string.
			value = (string)domain[(object)((key==null ? "" : StringUtil.Trim(key)))];
			if (value == null)
				value = "";
			return value;
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			// Keys are sorted before listing, giving 'Basic' then 'IAMAuthentication'.
			ArrayList keys = new ArrayList(domain.Keys); keys.Sort();
			foreach(string key in keys)
				value.Add(key);
			return value;
		}

		/// <summary>
		/// Synchronized, so the lazily built map is filled by one thread at a time. Unlike
		/// getDescription, the key is not trimmed, and an unknown key returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(object)("IAMAuthentication")] = "IAMAuthentication";
				domainMap[(object)("Basic")] = "Basic";
			}
			return (string) domainMap[key];
		}

	}

} // end of namespace GeneXus.Programs.chatbot.watson
