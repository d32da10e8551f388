/*
 * Maps the codes "g20", "sh5" and "rs2" to the labels "GAM20", "SHA512" and "RSA2048" through the
 * context's messages. getValue reverses this, and since its names equal the labels,
 * getValue("SHA512") returns "sh5".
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
	public  class gxdomaingamuserpwdencryption
	{
		static Hashtable domain = new Hashtable();
		static Hashtable domainMap;
		static gxdomaingamuserpwdencryption()
		{
			domain[(string)"g20"] = (string)"GAM20";
			domain[(string)"sh5"] = (string)"SHA512";
			domain[(string)"rs2"] = (string)"RSA2048";
		}

		public static string getDescription(IGxContext context, string key )
		{
			// Trimming lets " rs2 " reach "RSA2048".
			string tkey = StringUtil.Trim(key);
			return (string) context.GetMessage((string) domain[(string) tkey], "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			// Sorted, the codes come back as "g20", "rs2", "sh5".
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach( string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		/// <summary>
		/// Keys must match exactly and are not trimmed, so "sha512" in lowercase returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(string)"GAM20"] = (string)"g20";
				domainMap[(string)"SHA512"] = (string)"sh5";
				domainMap[(string)"RSA2048"] = (string)"rs2";
			}
			return (String) domainMap[(string)key];
		}
	}

}
// ReSharper restore StyleCop.SA1600
// ReSharper restore StyleCop.SA1300
