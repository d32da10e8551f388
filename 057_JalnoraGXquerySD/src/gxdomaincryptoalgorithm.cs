/*
 * Maps algorithm names to labels that say whether each one hashes, encrypts or signs, and returns
 * a translated label or the names in sorted order.
 */
using System;
using System.Collections;
using GeneXus.Utils;

namespace Jalnora.GXquery.SD
{
	public class gxdomaincryptoalgorithm
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaincryptoalgorithm ()
		{
			domain["MD5"] = "Hash MD5" ;
			domain["SHA1"] = "Hash SHA1" ;
			domain["SHA256"] = "Hash SHA256" ;
			domain["SHA384"] = "Hash SHA384" ;
			domain["SHA512"] = "Hash SHA512" ;
			domain["Rijndael"] = "Encrypt Rijndael" ;
			domain["DES"] = "Encrypt DES" ;
			domain["TripleDES"] = "Encrypt Triple DES" ;
			// Names with a space, such as "MD5 RSA", are keys distinct from "MD5"; in the sorted
			// list "MD5" comes first because it is a prefix.
			domain["MD5 RSA"] = "Sign MD5 with RSA" ;
			domain["SHA1 RSA"] = "Sign SHA1with RSA" ;
			domain["SHA256 RSA"] = "Sign SHA256with RSA" ;
			domain["SHA512 RSA"] = "Sign SHA512with RSA" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			key = StringUtil.Trim(key);
			return context.GetMessage( (string)domain[key] ,"");
		}

		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection() ;
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key) ;
			}
			return value;
		}

	}

}
