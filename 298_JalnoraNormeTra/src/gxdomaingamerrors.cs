/*
 * Lookup tables for a one-entry error domain in which the stored value and its description are the
 * same message text. getDescription passes that text through the context's message lookup, and
 * getValues returns it as the sole value. getValue maps the name "SetConnectionFailed" to the text
 * through a table built on first call under a lock on the class, and returns null for any other
 * name.
 */
using System;
using System.Collections;
using System.Web.UI.WebControls;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	public class gxdomaingamerrors
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingamerrors ()
		{
			domain[(Object)("Could not set repository connection")] = "Could not set repository connection";
		}

		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			string keyTrimmed = (key == null) ? "" : StringUtil.Trim(key);
			string msg = ((string)(domain[(Object) (keyTrimmed)] == null ? "" : domain[(Object) (keyTrimmed)]));
			return context.GetMessage(msg, "");
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> coll = new GxSimpleCollection<String>();
			ArrayList allKeys = new ArrayList(domain.Keys);
			allKeys.Sort();
			foreach (String key in allKeys)
			{
				coll.Add(key);
			}
			return coll;
		}
		private static Hashtable domainMap;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["SetConnectionFailed"] = "Could not set repository connection";
			}
			return (string)(domainMap[(string)key]);
		}
	}
}
