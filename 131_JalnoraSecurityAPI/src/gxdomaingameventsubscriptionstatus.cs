/*
 * Maps the one-letter subscription status codes "u" and "s" to labels fed to the context's message
 * lookup. It also maps the names "Unsubscribed" and "Subscribed" back to those letters.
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
	public  class gxdomaingameventsubscriptionstatus
	{
		static Hashtable domain = new Hashtable();
		static Hashtable domainMap;
		static gxdomaingameventsubscriptionstatus()
		{
			domain[(string)"u"] = (string)"Unsubscribed";
			domain[(string)"s"] = (string)"Subscribed";
		}

		/// <summary>
		/// Trimming turns " s" into "s", giving "Subscribed", while an uppercase "S" finds no
		/// label.
		/// </summary>
		public static string getDescription(IGxContext context, string key )
		{
			string tkey = StringUtil.Trim(key);
			return (string) context.GetMessage((string) domain[(string) tkey], "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			ArrayList keys = new ArrayList(domain.Keys);
			// Sorted order puts "s" before "u".
			keys.Sort();
			foreach( string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		/// <summary>
		/// getValue("Subscribed") returns "s". The single letters are not names here, so passing
		/// them returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(string)"Unsubscribed"] = (string)"u";
				domainMap[(string)"Subscribed"] = (string)"s";
			}
			return (String) domainMap[(string)key];
		}
	}

}
// ReSharper restore StyleCop.SA1600
// ReSharper restore StyleCop.SA1300
