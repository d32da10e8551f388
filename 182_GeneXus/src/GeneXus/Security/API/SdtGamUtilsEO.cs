// Written from its callers (182 helpergeneratesha512.cs: sha512; 327 gamstateclientapi.cs: sha256, whose
// result is cut to the 60 characters of its key column, so the hash is written as hex): the access
// manager's utilities, an external object. A text's hash is taken over its UTF-8 bytes, as is.
using System;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Application;
using GeneXus.Cryptography;
namespace GeneXus.Security.API
{
	public class SdtGamUtilsEO
	{
		public SdtGamUtilsEO( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>The SHA-512 hash of the text, as 128 lowercase hex digits.</summary>
		public string sha512( string text )
		{
			using (SHA512 hash = SHA512.Create())
				return Hex(hash.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")));
		}

		/// <summary>The SHA-256 hash of the text, as 64 lowercase hex digits.</summary>
		public string sha256( string text )
		{
			using (SHA256 hash = SHA256.Create())
				return Hex(hash.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")));
		}

		static string Hex( byte[] bytes )
		{
			return GXHashing.ToHexString(bytes).ToLowerInvariant();
		}

		IGxContext context ;
	}

}
