/*
 * Maps the encoding domain's keys to display descriptions and back, using two static hashtables.
 */
using System;
using System.Collections;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs.genexuscryptography
{
	/// <summary>
	/// Holds two static tables: domain, which maps keys to descriptions, and domainMap, which maps
	/// spaceless descriptions back to keys.
	/// </summary>
	public class gxdomainencodingtypes
	{
		private static Hashtable domain;
		/// <summary>
		/// Fills the key-to-description table once, before first use.
		/// </summary>
		static gxdomainencodingtypes ()
		{
			domain = new Hashtable();
			domain["UTF_8"] = "UTF8";
			domain["UTF_16"] = "UTF16";
			domain["UTF_16BE"] = "UTF16 BE";
			domain["UTF_16LE"] = "UTF16 LE";
			domain["UTF_32"] = "UTF32";
			domain["UTF_32BE"] = "UTF32 BE";
			domain["UTF_32LE"] = "UTF32 LE";
			domain["SJIS"] = "SJIS";
			domain["GB2312"] = "GB2312";
		}

      /// <summary>
      /// Trims the key, treating null as "", then looks it up. A missing key returns "" rather than
      /// null; for example, " UTF_16BE " returns "UTF16 BE". The context argument is not used.
      /// </summary>
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
		{
			string key1;
			string value;
			key1 = (key==null) ? "" : StringUtil.Trim( key);
			value = (string) (domain[(object)(key1)]==null?"":domain[(object)(key1)]);
			return value;
		}

		/// <summary>
		/// Returns every key in sorted order, so the result does not depend on hash order.
		/// </summary>
		public static GeneXus.Utils.GxSimpleCollection<string> getValues()
		{
			GeneXus.Utils.GxSimpleCollection<string> value = new GeneXus.Utils.GxSimpleCollection<string>();
			
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// The static method is synchronized on the type, so the lazy fill of domainMap happens
		/// once even when threads race.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["UTF8"] = "UTF_8";
				domainMap["UTF16"] = "UTF_16";
				domainMap["UTF16BE"] = "UTF_16BE";
				domainMap["UTF16LE"] = "UTF_16LE";
				domainMap["UTF32"] = "UTF_32";
				domainMap["UTF32BE"] = "UTF_32BE";
				domainMap["UTF32LE"] = "UTF_32LE";
				domainMap["SJIS"] = "SJIS";
				domainMap["GB2312"] = "GB2312";
			}
			// Lookup is exact, with no trimming. For example, "UTF16BE" gives "UTF_16BE", while
			// "UTF16 BE" or any unknown text gives null, and a null key throws
			// ArgumentNullException.
			return (string) domainMap[(object)(key)];
		}

      private static Hashtable domainMap;
	}
}
